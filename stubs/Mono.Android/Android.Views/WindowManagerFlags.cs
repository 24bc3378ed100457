// Stand-in for the Android host's android.view.WindowManager.LayoutParams FLAG_* values (Mono.Android's Android.Views.WindowManagerFlags).
using System;

namespace Android.Views {
	[Flags]
	public enum WindowManagerFlags {
		DimBehind = 2,
		NotFocusable = 8,
		NotTouchModal = 32,
		KeepScreenOn = 128,
		LayoutNoLimits = 512,
		Fullscreen = 1024,
		ForceNotFullscreen = 2048,
		Secure = 8192,
		ShowWhenLocked = 524288,
		TurnScreenOn = 2097152,
		DismissKeyguard = 4194304,
		TranslucentStatus = 67108864,
		TranslucentNavigation = 134217728,
		DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
	}
}
