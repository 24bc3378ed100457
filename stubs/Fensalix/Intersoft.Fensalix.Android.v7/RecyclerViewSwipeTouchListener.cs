// Stand-in for the Fensalix framework's v7 row touch listener (tap selects or navigates; a leftward swipe reveals the row's edit actions): written from its callers.
using System;
using Android.Content;
using Android.Views;

namespace Intersoft.Fensalix.Android.v7
{
    public class RecyclerViewSwipeTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        RecyclerViewHolder viewHolder;
        float downX;

        public RecyclerViewSwipeTouchListener(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public RecyclerViewHolder ViewHolder
        {
            get { return viewHolder; }
            set
            {
                if (viewHolder != null && viewHolder.ItemView != null)
                    viewHolder.ItemView.Click -= OnItemViewClick;
                viewHolder = value;
                // The host's tap is a click: it goes where a touch without a swipe goes.
                if (viewHolder != null && viewHolder.ItemView != null)
                    viewHolder.ItemView.Click += OnItemViewClick;
            }
        }

        public Controls.RecyclerView RecyclerView { get; set; }

        public RecyclerViewAdapter Adapter { get; set; }

        public IRecyclerViewFragment RecyclerViewFragment { get; set; }

        public bool IsSwiping { get; private set; }

        /// <summary>The smallest leftward move (in pixels) that reveals the edit actions.</summary>
        public virtual int SwipeThreshold
        {
            get { return 48; }
        }

        public virtual bool OnTouch(View v, MotionEvent e)
        {
            if (e == null)
                return false;
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    downX = e.X;
                    IsSwiping = false;
                    return true;
                case MotionEventActions.Move:
                    IsSwiping = Math.Abs(e.X - downX) >= SwipeThreshold;
                    return true;
                case MotionEventActions.Up:
                    var distance = e.X - downX;
                    if (IsSwiping && CanSwipe())
                    {
                        IsSwiping = false;
                        if (Adapter != null)
                            Adapter.ResetSwipe(ViewHolder);
                        ViewHolder.SwipeTo(distance < 0 ? RecyclerViewHolder.ContentState.EditingView : RecyclerViewHolder.ContentState.ContentView, 300);
                        return true;
                    }
                    IsSwiping = false;
                    if (Adapter != null)
                        Adapter.OnItemClick(v, EventArgs.Empty);
                    return true;
                case MotionEventActions.Cancel:
                    IsSwiping = false;
                    return true;
            }
            return false;
        }

        bool CanSwipe()
        {
            return ViewHolder != null && ViewHolder.EditingView != null && (Adapter == null || !Adapter.DisableSwipe) && !(ViewHolder.Item is IGroupItem);
        }

        void OnItemViewClick(object sender, EventArgs e)
        {
            if (Adapter != null)
                Adapter.OnItemClick(sender, e);
        }

        internal void Detach()
        {
            ViewHolder = null;
            Adapter = null;
            RecyclerView = null;
            RecyclerViewFragment = null;
        }
    }
}
