using Android.Content;
using Android.Views;
using Intersoft.Fensalix.Android.v7;
using telriTix.Android.Fragments;

namespace telriTix.Android
{
    /// <summary>
    /// The kitchen display's row touch listener (KitchenDisplayFragment.InitializeSwipeTouchListener):
    /// the framework's tap and swipe handling; a card swipes only where the fragment lets it
    /// (CanExecuteItemSwiped), and the fragment hears each swipe when the finger lifts (OnItemSwiped).
    /// </summary>
    public class CustomRecyclerViewSwipeTouchListener : RecyclerViewSwipeTouchListener
    {
        public CustomRecyclerViewSwipeTouchListener(Context context)
            : base(context)
        {
        }

        public override bool OnTouch(View v, MotionEvent e)
        {
            var fragment = RecyclerViewFragment as KitchenDisplayFragment;
            var holder = ViewHolder;
            if (fragment == null || holder == null || e == null || e.ActionMasked != MotionEventActions.Up || !IsSwiping)
                return base.OnTouch(v, e);

            if (!fragment.CanExecuteItemSwiped(holder))
            {
                holder.SwipeTo(RecyclerViewHolder.ContentState.Item, 300);
                return true;
            }
            bool handled = base.OnTouch(v, e);
            fragment.OnItemSwiped(holder, MotionEventActions.Up);
            return handled;
        }
    }
}
