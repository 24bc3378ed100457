// Stand-in for the Android host's Android.Content.ActivityFlags (Mono.Android): Intent flags.
using System;

namespace Android.Content {
	[Flags]
	public enum ActivityFlags {
		SingleTop = 0x20000000,
		GrantReadUriPermission = 0x00000001,
		GrantWriteUriPermission = 0x00000002,
		NoHistory = 0x40000000,
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
		ClearTask = 0x00008000,
		ReorderToFront = 0x00020000,
		NoAnimation = 0x00010000
	}
}
