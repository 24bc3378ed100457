/*
 * An EditText whose only change is to report that it is not a text editor. Every constructor just
 * forwards to the base.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;
using System;

namespace cymeTia.Android
{
    public class CustomEditText : EditText
    {
        public CustomEditText(Context context) : base(context)
        {
        }

        public CustomEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CustomEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public CustomEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public CustomEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returning false tells Android's input method framework that this view is not a text
        /// editor. The input method manager checks this when deciding whether to show the soft
        /// keyboard for the view.
        /// </summary>
        public override bool OnCheckIsTextEditor()
        {
            return false;
        }
    }
}
