// Stand-in for the Android host's java.io.IOException peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception {
		public IOException () { }
		public IOException (string message) : base (message) { }
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
