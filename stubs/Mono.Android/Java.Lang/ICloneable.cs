// Stand-in for the Android host's java.lang.Cloneable peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject {
	}
}
