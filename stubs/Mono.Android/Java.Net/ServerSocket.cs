// Stand-in for the Android host's java.net.ServerSocket peer (Mono.Android): listens for real, but on loopback only (the stand-in device has no network beyond this machine).
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/ServerSocket", DoNotGenerateAcw = true)]
	public partial class ServerSocket : Java.Lang.Object {
		readonly System.Net.Sockets.TcpListener listener;

		public ServerSocket (int port)
		{
			listener = new System.Net.Sockets.TcpListener (System.Net.IPAddress.Loopback, port);
			try {
				listener.Start ();
			} catch (System.Net.Sockets.SocketException e) {
				throw new SocketException (e.Message);
			}
		}
		protected ServerSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsClosed { get; private set; }

		public Socket Accept ()
		{
			try {
				return new Socket (listener.AcceptTcpClient ());
			} catch (Exception e) when (e is System.Net.Sockets.SocketException || e is ObjectDisposedException || e is InvalidOperationException) {
				throw new SocketException (e.Message);
			}
		}

		public void Close () { IsClosed = true; listener.Stop (); }
	}
}
