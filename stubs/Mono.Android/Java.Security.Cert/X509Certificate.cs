// Stand-in for the Android host's java.security.cert.X509Certificate peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Security.Cert {
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract partial class X509Certificate : Java.Lang.Object {
		protected X509Certificate () { }
		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
