// Stand-in for the Android host's android.widget.RelativeLayout (Mono.Android): plain, keeps its children; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
