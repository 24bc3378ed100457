using Android.Content;
using Intersoft.Fensalix.Android.v7;

namespace telriTix.Android
{
    /// <summary>
    /// The kitchen display's row touch listener (KitchenDisplayFragment.InitializeSwipeTouchListener):
    /// the framework's tap and swipe handling; which rows may swipe the fragment decides itself.
    /// </summary>
    public class CustomRecyclerViewSwipeTouchListener : RecyclerViewSwipeTouchListener
    {
        public CustomRecyclerViewSwipeTouchListener(Context context)
            : base(context)
        {
        }
    }
}
