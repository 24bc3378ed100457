// Stand-in for the Android host's java.lang.IllegalArgumentException peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
