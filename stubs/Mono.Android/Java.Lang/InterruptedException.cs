// Stand-in for the Android host's java.lang.InterruptedException peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public partial class InterruptedException : Exception {
		public InterruptedException () { }
		public InterruptedException (string message) : base (message) { }
	}
}
