// Stand-in for the Fensalix framework's v7 progress row holder (the trailing "loading more" row): written from its callers.
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7
{
    public class ProgressBarViewHolder : RecyclerViewHolder
    {
        public ProgressBarViewHolder(View itemView)
            : base(itemView)
        {
        }

        public ProgressBar ProgressBar { get; set; }
    }
}
