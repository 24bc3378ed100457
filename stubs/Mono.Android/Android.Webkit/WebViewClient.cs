// Stand-in for the Android host's android.webkit.WebViewClient (Mono.Android): plain, no page events arrive.
using System;
using Android.Runtime;

namespace Android.Webkit {
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object {
		public WebViewClient () { }

		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
