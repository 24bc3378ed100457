// Stand-in for the Android host's java.lang.Thread peer (Mono.Android): Start runs Run on a background thread.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object, IRunnable {
		public Thread () { }

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Run () { }

		// Runs Run on a background thread of its own, as Java's start() does.
		public void Start () { new System.Threading.Thread (Run) { IsBackground = true }.Start (); }
	}
}
