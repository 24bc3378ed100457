// Stand-in for the Android host's java.security.KeyPair peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Security {
	[Register ("java/security/KeyPair", DoNotGenerateAcw = true)]
	public sealed partial class KeyPair : Java.Lang.Object {
		public KeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
