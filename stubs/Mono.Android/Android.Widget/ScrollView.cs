// Stand-in for the Android host's android.widget.ScrollView (Mono.Android): plain, keeps its child; nothing scrolls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout {
		public ScrollView (Context context) : base (context) { }

		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ScrollX { get; private set; }
		public int ScrollY { get; private set; }
		public virtual void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
	}
}
