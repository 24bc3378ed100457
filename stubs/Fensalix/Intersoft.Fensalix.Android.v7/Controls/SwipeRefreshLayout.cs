// Stand-in for the Fensalix framework's v7 swipe refresh layout (a pull runs the list view model's refresh): written from its callers.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    public class SwipeRefreshLayout : global::Android.Support.V4.Widget.SwipeRefreshLayout
    {
        public SwipeRefreshLayout(Context context)
            : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
