// Stand-in for the Fensalix framework's v7 recycler view holder (a row: its layers, the views found in it, its selector and its swipe state): written from its callers.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7
{
    public class RecyclerViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public enum ContentState
        {
            ContentView,
            EditingView,
            // The names older callers (the kitchen display) use for the same two states.
            Item = ContentView,
            Editing = EditingView
        }

        List<ActionButton> actionButtons;
        Dictionary<string, View> views;
        ViewStates? parkedVisibility;

        public RecyclerViewHolder(View itemView)
            : base(itemView)
        {
        }

        protected RecyclerViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The views of the row found so far, by name (bindings find them here).</summary>
        public Dictionary<string, View> Views
        {
            get { return views ?? (views = new Dictionary<string, View>()); }
        }

        public List<ActionButton> ActionButtons
        {
            get { return actionButtons ?? (actionButtons = new List<ActionButton>()); }
        }

        /// <summary>The row's item (or group, for a group header).</summary>
        public object Item { get; set; }

        public View ContentView { get; set; }

        public View EditingView { get; set; }

        public float EditingViewOriginalX { get; set; }

        public ImageButton DetailButton { get; set; }

        public TextView DetailTextView { get; set; }

        public TextView DisplayTextView { get; set; }

        public TextView GroupTextView { get; set; }

        public ViewGroup GroupSeparator { get; set; }

        public ViewGroup ItemSeparator { get; set; }

        public ImageView ImageView { get; set; }

        public ImageView Selector { get; set; }

        public CheckedTextView SelectionView { get; set; }

        public RecyclerViewSwipeTouchListener SwipeTouchListener { get; set; }

        public ContentState State { get; private set; }

        public bool IsGridView { get; set; }

        public bool IsEditAction { get; set; }

        public bool HasDataChangedDuringEditAction { get; set; }

        public int DataChangedPosition { get; set; }

        internal bool PendingDelete { get; set; }

        /// <summary>Shows the content (the edit actions slide out) or the edit actions (the content slides left by their width).</summary>
        public virtual void SwipeTo(ContentState state, int duration)
        {
            State = state;
            var editingWidth = EditingView != null ? EditingView.Width : 0;
            if (ContentView != null)
                ContentView.TranslationX = state == ContentState.ContentView ? 0 : -editingWidth;
            if (EditingView != null)
            {
                // Nothing is laid out here, so the slide alone takes no view out of sight: the edit view goes back to how it
                // stood parked (a grid's swipe layout hidden, as the adapter makes it) as the content comes back.
                parkedVisibility = parkedVisibility ?? EditingView.Visibility;
                EditingView.TranslationX = state == ContentState.ContentView ? EditingViewOriginalX : EditingViewOriginalX - editingWidth;
                EditingView.Visibility = state == ContentState.EditingView ? ViewStates.Visible : parkedVisibility.Value;
            }
            // The revealed actions are those the list's edit action command can run on the row's item.
            if (state == ContentState.EditingView)
                foreach (var button in ActionButtons)
                    button.Visibility = button.CanExecute() ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>Shows the content or the edit actions at once (no slide).</summary>
        public void SwipeTo(ContentState state)
        {
            SwipeTo(state, 0);
        }

        /// <summary>Shows the row's check mark (multi-select).</summary>
        public virtual void ShowSelector(bool animate, int duration)
        {
            if (Selector == null)
                return;
            Selector.Visibility = ViewStates.Visible;
            Selector.Alpha = 1f;
            var margins = Selector.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (margins != null && !IsGridView)
                margins.LeftMargin = 0;
        }

        /// <summary>Hides the row's check mark: a list parks it left of the row, a grid hides it.</summary>
        public virtual void HideSelector(bool animate, int duration)
        {
            if (Selector == null)
                return;
            if (IsGridView)
            {
                Selector.Alpha = 0f;
                Selector.Visibility = ViewStates.Gone;
                return;
            }
            var margins = Selector.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (margins != null)
                margins.LeftMargin = -margins.Width;
            Selector.Visibility = ViewStates.Gone;
        }

        /// <summary>Detaches the swipe listener from the row (a reset drops the cached holders).</summary>
        public virtual void ClearSwipeListener()
        {
            if (SwipeTouchListener != null)
            {
                SwipeTouchListener.Detach();
                SwipeTouchListener = null;
            }
            if (ItemView != null)
                ItemView.SetOnTouchListener(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearSwipeListener();
                if (views != null)
                    views.Clear();
                Item = null;
            }
            base.Dispose(disposing);
        }
    }
}
