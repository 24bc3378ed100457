// Stand-in for the Android host's android.os.IBinder (Mono.Android): plain, with no device behind it.
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject { }
}
