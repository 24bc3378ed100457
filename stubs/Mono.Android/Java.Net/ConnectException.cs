// Stand-in for the Android host's java.net.ConnectException peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/ConnectException", DoNotGenerateAcw = true)]
	public partial class ConnectException : SocketException {
		public ConnectException () { }
		public ConnectException (string message) : base (message) { }
	}
}
