using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Represents a scrollable <see cref="TimePicker"/>. The default TimePicker on Android 5.0 does not suppress scrolling of parent if touch event has been intercepted.
    /// </summary>
    public class ScrollableTimePicker : TimePicker
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Intersoft.Fensalix.Android.ScrollableTimePicker"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        public ScrollableTimePicker(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Intersoft.Fensalix.Android.ScrollableTimePicker"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attrs">Attrs.</param>
        public ScrollableTimePicker(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="Intersoft.Fensalix.Android.ScrollableTimePicker"/> class.
		/// </summary>
		/// <param name="javaReference">Java reference.</param>
		/// <param name="transfer">Transfer.</param>
		protected ScrollableTimePicker(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="Intersoft.Fensalix.Android.ScrollableTimePicker"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attrs">Attrs.</param>
        /// <param name="defStyle">Def style.</param>
        public ScrollableTimePicker(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Implement this method to intercept all touch screen motion events.  This
        /// allows you to watch events as they are dispatched to your children, and
        /// take ownership of the current gesture if you want. Setting this to
        /// <code>true</code> means scrolling parent will be suppressed in the children ViewGroup where this method is overridden.
        /// </summary>
        /// <param name="e">Mevent.</param>
        /// <returns><c>true</c>, if intercept touch event was oned, <c>false</c> otherwise.</returns>
        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            // Only the initial Down event is acted on; the disallow request lasts for the whole
            // gesture, so later events need nothing.
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    // if the parent ViewGroup of this ViewGroup is not null, notify the parent not to intercept the touch event anymore with RequestDisallowInterceptTouchEvent call
                    if (Parent != null)
                    {
                        // Stops an enclosing scroll view from taking over the gesture, so the
                        // picker's wheels can scroll.
                        Parent.RequestDisallowInterceptTouchEvent(true);
                    }
                    break;
                default:
                    // do nothing
                    break;
            }
            // Returning false keeps events flowing to the picker's own children rather than
            // consuming them here.
            return false;
        }

        #endregion
    }
}
