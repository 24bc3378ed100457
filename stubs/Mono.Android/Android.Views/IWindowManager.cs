// Stand-in for the Android host's android.view.WindowManager (Mono.Android): plain.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject {
		Display DefaultDisplay { get; }
	}
}
