// Stand-in for the Android host's Android.App.PendingIntentFlags (Mono.Android).
using System;

namespace Android.App {
	[Flags]
	public enum PendingIntentFlags {
		UpdateCurrent = 0x8000000
	}
}
