// Stand-in for the Android host's android.webkit.WebChromeClient (Mono.Android): plain, no page reports arrive.
using System;
using Android.Runtime;

namespace Android.Webkit {
	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object {
		public WebChromeClient () { }

		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool OnConsoleMessage (ConsoleMessage consoleMessage) { return false; }
	}
}
