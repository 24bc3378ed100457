// Stand-in for the Fensalix framework's rounded image view: written from its callers.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public class RoundedImageView : ImageView
    {
        public RoundedImageView(Context context) : base(context) { }

        public RoundedImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected RoundedImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public float CornerRadius { get; set; }
    }
}
