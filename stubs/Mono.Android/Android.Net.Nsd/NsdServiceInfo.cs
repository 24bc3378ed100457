// Stand-in for the Android host's android.net.nsd.NsdServiceInfo (Mono.Android): plain, keeps what is set.
using System;
using Android.Runtime;
using Java.Net;

namespace Android.Net.Nsd {
	[Register ("android/net/nsd/NsdServiceInfo", DoNotGenerateAcw = true)]
	public sealed partial class NsdServiceInfo : Java.Lang.Object {
		public NsdServiceInfo () { }

		public string ServiceName { get; set; }

		public string ServiceType { get; set; }

		public InetAddress Host { get; set; }

		public int Port { get; set; }
	}
}
