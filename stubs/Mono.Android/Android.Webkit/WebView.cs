// Stand-in for the Android host's android.webkit.WebView (Mono.Android): plain, loads and shows no page.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit {
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : AbsoluteLayout {
		public WebView (Context context) : base (context) { }

		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public WebView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
