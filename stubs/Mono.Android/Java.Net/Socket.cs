// Stand-in for the Android host's java.net.Socket peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public partial class Socket : Java.Lang.Object {
		public Socket () { }
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		// Connects for real, but only to this machine: the stand-in device has no network beyond loopback.
		System.Net.Sockets.TcpClient client;

		public void Connect (SocketAddress endpoint, int timeout)
		{
			var address = (InetSocketAddress) endpoint;
			System.Net.IPAddress ip;
			if (!(address.HostString == "localhost" || (System.Net.IPAddress.TryParse (address.HostString, out ip) && System.Net.IPAddress.IsLoopback (ip))))
				throw new ConnectException ("network unreachable: " + address.HostString);
			client = new System.Net.Sockets.TcpClient ();
			try {
				var task = client.ConnectAsync (address.HostString, address.Port);
				if (!task.Wait (timeout > 0 ? timeout : System.Threading.Timeout.Infinite))
					throw new SocketTimeoutException ("connect timed out");
			} catch (AggregateException e) {
				throw new ConnectException (e.InnerException == null ? e.Message : e.InnerException.Message);
			}
		}
		public void Close () { if (client != null) client.Dispose (); }
	}
}
