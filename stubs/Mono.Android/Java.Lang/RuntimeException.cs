// Stand-in for the Android host's java.lang.RuntimeException peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception {
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
