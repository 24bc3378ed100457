// Stand-in for the Android host's java.net.InetAddress peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public partial class InetAddress : Java.Lang.Object {
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
