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
				if (!task.Wait (timeout > 0 ? timeout : System.Threading.Timeout.Infinite)) {
					// The connect given up on fails later, when the socket closes: that failure is this timeout, not one to report.
					task.ContinueWith (t => t.Exception, System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
					throw new SocketTimeoutException ("connect timed out");
				}
			} catch (AggregateException e) {
				throw new ConnectException (e.InnerException == null ? e.Message : e.InnerException.Message);
			}
		}
		public void Close () { IsClosed = true; if (client != null) client.Dispose (); }

		// A connection that a ServerSocket stand-in accepted.
		internal Socket (System.Net.Sockets.TcpClient accepted) { client = accepted; }
		public bool IsClosed { get; private set; }
		public System.IO.Stream InputStream { get { return client == null ? null : new JavaStream (client.GetStream ()); } }
		public System.IO.Stream OutputStream { get { return client == null ? null : new JavaStream (client.GetStream ()); } }

		// As Mono.Android's stream invokers do: a failing read or write throws java.io.IOException.
		sealed class JavaStream : System.IO.Stream {
			readonly System.IO.Stream inner;
			public JavaStream (System.IO.Stream inner) { this.inner = inner; }
			public override bool CanRead { get { return true; } }
			public override bool CanSeek { get { return false; } }
			public override bool CanWrite { get { return true; } }
			public override long Length { get { throw new NotSupportedException (); } }
			public override long Position { get { throw new NotSupportedException (); } set { throw new NotSupportedException (); } }
			public override void Flush () { Call (() => { inner.Flush (); return 0; }); }
			public override int Read (byte[] buffer, int offset, int count) { return Call (() => inner.Read (buffer, offset, count)); }
			public override void Write (byte[] buffer, int offset, int count) { Call (() => { inner.Write (buffer, offset, count); return 0; }); }
			public override long Seek (long offset, System.IO.SeekOrigin origin) { throw new NotSupportedException (); }
			public override void SetLength (long value) { throw new NotSupportedException (); }
			static int Call (Func<int> action)
			{
				try {
					return action ();
				} catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException || e is InvalidOperationException) {
					throw new SocketException (e.Message);
				}
			}
		}
	}
}
