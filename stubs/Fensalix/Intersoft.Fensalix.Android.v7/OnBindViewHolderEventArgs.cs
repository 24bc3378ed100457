// Stand-in for the Fensalix framework's v7 bind-view-holder event data (the fragment may bind a row itself and set Handled): written from its callers.
using System;

namespace Intersoft.Fensalix.Android.v7
{
    public class OnBindViewHolderEventArgs : EventArgs
    {
        public OnBindViewHolderEventArgs(RecyclerViewHolder viewHolder, int viewType)
        {
            ViewHolder = viewHolder;
            ViewType = viewType;
        }

        public RecyclerViewHolder ViewHolder { get; private set; }

        public int ViewType { get; private set; }

        public bool Handled { get; set; }
    }
}
