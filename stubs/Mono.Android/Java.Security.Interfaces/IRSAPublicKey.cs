// Stand-in for the Android host's java.security.interfaces.RSAPublicKey peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Security.Interfaces {
	[Register ("java/security/interfaces/RSAPublicKey", "", "Java.Security.Interfaces.IRSAPublicKeyInvoker")]
	public partial interface IRSAPublicKey : IJavaObject {
	}
}
