// Stand-in for the Android host's java.net.MalformedURLException (Mono.Android): plain.
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/MalformedURLException", DoNotGenerateAcw = true)]
	public partial class MalformedURLException : Java.IO.IOException {
		public MalformedURLException () { }
	}
}
