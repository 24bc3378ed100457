// Stand-in for the Android host's java.net.InetAddress peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public partial class InetAddress : Java.Lang.Object {
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		readonly System.Net.IPAddress address;

		internal InetAddress (System.Net.IPAddress address) { this.address = address; }

		public virtual string HostAddress { get { return address == null ? null : address.ToString (); } }
		public virtual bool IsLoopbackAddress { get { return address != null && System.Net.IPAddress.IsLoopback (address); } }
	}
}
