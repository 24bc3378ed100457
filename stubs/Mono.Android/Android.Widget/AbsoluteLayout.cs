// Stand-in for the Android host's android.widget.AbsoluteLayout (Mono.Android): plain, keeps its children; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public partial class AbsoluteLayout : ViewGroup {
		public AbsoluteLayout (Context context) : base (context) { }

		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AbsoluteLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AbsoluteLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
