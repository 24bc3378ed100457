// Stand-in for the Android host's java.lang.Runnable peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject {
		void Run ();
	}
}
