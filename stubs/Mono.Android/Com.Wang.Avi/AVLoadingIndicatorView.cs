// Stand-in for the AVLoadingIndicatorView library's com.wang.avi.AVLoadingIndicatorView (a loading-animation view): plain, keeps whether it is shown; nothing animates.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Wang.Avi {
	[Register ("com/wang/avi/AVLoadingIndicatorView", DoNotGenerateAcw = true)]
	public partial class AVLoadingIndicatorView : View {
		public AVLoadingIndicatorView (Context context) : base (context) { }

		public AVLoadingIndicatorView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected AVLoadingIndicatorView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
