// Stand-in for NanoHttpd's org.nanohttpd.protocols.http.ClientHandler (a Java library no part binds): plain, one client connection's handler.
using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http {
	[Register ("org/nanohttpd/protocols/http/ClientHandler", DoNotGenerateAcw = true)]
	public partial class ClientHandler : Java.Lang.Object, Java.Lang.IRunnable {
		public ClientHandler () { }

		public bool IsClosed { get; private set; }

		public virtual void Close () { IsClosed = true; }

		public virtual void Run () { }
	}
}
