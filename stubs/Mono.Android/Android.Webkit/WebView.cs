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

		// no page is loaded: the view keeps the URL it was asked for, its clients and the script objects
		public virtual WebSettings Settings { get; } = new WebSettings ();
		public virtual string Url { get; private set; }
		public virtual void LoadUrl (string url) { Url = url; }
		public WebChromeClient WebChromeClient { get; private set; }
		public virtual void SetWebChromeClient (WebChromeClient client) { WebChromeClient = client; }
		public System.Collections.Generic.IDictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new System.Collections.Generic.Dictionary<string, Java.Lang.Object> ();
		public virtual void AddJavascriptInterface (Java.Lang.Object @object, string name) { JavascriptInterfaces [name] = @object; }
		// no script runs: the view keeps the scripts it was asked to run, in order, and no value comes back
		public System.Collections.Generic.IList<string> EvaluatedScripts { get; } = new System.Collections.Generic.List<string> ();
		public virtual void EvaluateJavascript (string script, IValueCallback resultCallback) { EvaluatedScripts.Add (script); }
	}
}
