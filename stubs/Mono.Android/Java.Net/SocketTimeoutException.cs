// Stand-in for the Android host's java.net.SocketTimeoutException peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/SocketTimeoutException", DoNotGenerateAcw = true)]
	public partial class SocketTimeoutException : Java.IO.InterruptedIOException {
		public SocketTimeoutException () { }
		public SocketTimeoutException (string message) : base (message) { }
	}
}
