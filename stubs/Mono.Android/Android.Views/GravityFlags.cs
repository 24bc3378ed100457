// Stand-in for the Android host's android.view.Gravity values (Mono.Android).
using System;

namespace Android.Views {
	[Flags]
	public enum GravityFlags {
		NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17,
		FillVertical = 112, FillHorizontal = 7, Fill = 119, Start = 8388611, End = 8388613
	}
}
