// Stand-in for the Android host's java.io.InterruptedIOException peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/InterruptedIOException", DoNotGenerateAcw = true)]
	public partial class InterruptedIOException : IOException {
		public InterruptedIOException () { }
		public InterruptedIOException (string message) : base (message) { }
	}
}
