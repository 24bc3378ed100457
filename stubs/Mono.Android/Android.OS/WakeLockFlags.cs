// Stand-in for the Android host's Android.OS.WakeLockFlags (Mono.Android).
using System;

namespace Android.OS {
	[Flags]
	public enum WakeLockFlags {
		Partial = 1
	}
}
