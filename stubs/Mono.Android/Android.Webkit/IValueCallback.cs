// Stand-in for the Android host's android.webkit.ValueCallback (Mono.Android): the callback that a web view hands a value to.
using Android.Runtime;

namespace Android.Webkit {
	[Register ("android/webkit/ValueCallback", DoNotGenerateAcw = true)]
	public interface IValueCallback : IJavaObject {
		void OnReceiveValue (Java.Lang.Object value);
	}
}
