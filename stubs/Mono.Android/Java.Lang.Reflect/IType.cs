// Stand-in for the Android host's java.lang.reflect.Type peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
	public partial interface IType : IJavaObject {
	}
}
