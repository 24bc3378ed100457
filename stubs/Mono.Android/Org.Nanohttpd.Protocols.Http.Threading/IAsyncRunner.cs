// Stand-in for NanoHttpd's org.nanohttpd.protocols.http.threading.IAsyncRunner (a Java library no part binds).
using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http.Threading {
	[Register ("org/nanohttpd/protocols/http/threading/IAsyncRunner", "", "Org.Nanohttpd.Protocols.Http.Threading.IAsyncRunnerInvoker")]
	public partial interface IAsyncRunner : IJavaObject {
		void CloseAll ();
		void Closed (Org.Nanohttpd.Protocols.Http.ClientHandler p0);
		void Exec (Org.Nanohttpd.Protocols.Http.ClientHandler p0);
	}
}
