// Stand-in for the Android host's java.security.interfaces.RSAPrivateKey peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Security.Interfaces {
	[Register ("java/security/interfaces/RSAPrivateKey", "", "Java.Security.Interfaces.IRSAPrivateKeyInvoker")]
	public partial interface IRSAPrivateKey : IJavaObject {
	}
}
