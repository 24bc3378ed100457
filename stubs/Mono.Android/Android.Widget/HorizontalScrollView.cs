// Stand-in for the Android host's android.widget.HorizontalScrollView (Mono.Android): plain, keeps its child; nothing scrolls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : FrameLayout {
		public HorizontalScrollView (Context context) : base (context) { }

		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public HorizontalScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
