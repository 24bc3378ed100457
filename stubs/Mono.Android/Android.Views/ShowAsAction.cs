// Stand-in for the Android host's Android.Views.ShowAsAction (Mono.Android's flags for MenuItem.setShowAsAction).
using System;

namespace Android.Views {
	[Flags]
	public enum ShowAsAction {
		Never = 0,
		IfRoom = 1,
		Always = 2,
		WithText = 4,
		CollapseActionView = 8
	}
}
