// Stand-in for the Android host's android.widget.ImageView (Mono.Android): plain, keeps what is set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View {
		public ImageView (Context context) : base (context) { }

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
