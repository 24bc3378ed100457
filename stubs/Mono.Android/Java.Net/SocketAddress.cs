// Stand-in for the Android host's java.net.SocketAddress peer (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/SocketAddress", DoNotGenerateAcw = true)]
	public abstract partial class SocketAddress : Java.Lang.Object {
		protected SocketAddress () { }
	}
}
