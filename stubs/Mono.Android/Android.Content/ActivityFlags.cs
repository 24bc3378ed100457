// Stand-in for the Android host's Android.Content.ActivityFlags (Mono.Android): Intent flags.
using System;

namespace Android.Content {
	[Flags]
	public enum ActivityFlags {
		SingleTop = 0x20000000
	}
}
