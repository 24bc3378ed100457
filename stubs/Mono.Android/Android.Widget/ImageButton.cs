// Stand-in for the Android host's android.widget.ImageButton (Mono.Android): plain, an ImageView that is clicked.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : ImageView {
		public ImageButton (Context context) : base (context) { }

		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
