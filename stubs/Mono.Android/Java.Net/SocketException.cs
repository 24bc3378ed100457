// Stand-in for the Android host's java.net.SocketException peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/SocketException", DoNotGenerateAcw = true)]
	public partial class SocketException : Java.IO.IOException {
		public SocketException () { }
		public SocketException (string message) : base (message) { }
	}
}
