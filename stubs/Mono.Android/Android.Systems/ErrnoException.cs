// Stand-in for the Android host's android.system.ErrnoException (Mono.Android): plain; present so the Android.Systems namespace exists (025 imports it).
using System;
using Android.Runtime;

namespace Android.Systems {
	[Register ("android/system/ErrnoException", DoNotGenerateAcw = true)]
	public partial class ErrnoException : Java.Lang.Exception {
		public ErrnoException (string functionName, int errno) : base (functionName) { Errno = errno; }
		public int Errno { get; private set; }
	}
}
