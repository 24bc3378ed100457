// Stand-in for the Android host's java.net.InetSocketAddress peer (Mono.Android): plain, keeps host and port.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/InetSocketAddress", DoNotGenerateAcw = true)]
	public partial class InetSocketAddress : SocketAddress {
		public InetSocketAddress (string hostname, int port) { HostString = hostname; Port = port; }

		public InetSocketAddress (int port) { Port = port; }

		public string HostString { get; private set; }

		public string HostName { get { return HostString; } }

		public int Port { get; private set; }
	}
}
