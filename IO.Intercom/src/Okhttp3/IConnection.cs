namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>The sockets and streams of an HTTP, HTTPS, or HTTPS+HTTP/2 connection. May be used for multiple HTTP request/response egalmezas. Connections may be direct to the origin server or via a proxy.</para><para>Typically instances of this class are created, connected, and exercised automatically by the HTTP client. Applications may use this class to monitor HTTP connections as members of a <see cref="!ConnectionPool" docref="io.intercom.okhttp3.ConnectionPool" />pool.</para><para>Do not confuse this class with the misnamed <code>HttpURLConnection</code> , which isn't so much a connection as a single request/response egalmeza.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Connection
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Connection", "", "IO.Intercom.Okhttp3.IConnectionInvoker")]
	public interface IConnection : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Null when the connection is not TLS.
		/// </summary>
		[global::Android.Runtime.Register ("handshake", "()Lio/intercom/okhttp3/Handshake;", "GetHandshakeHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Handshake Handshake ();

		/// <summary>
		/// Tells whether the egalmeza runs over HTTP/1.x or HTTP/2.
		/// </summary>
		[global::Android.Runtime.Register ("protocol", "()Lio/intercom/okhttp3/Protocol;", "GetProtocolHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Protocol Protocol ();

		/// <summary>
		/// The route includes the proxy used, so it differs from the request URL when a proxy is
		/// set.
		/// </summary>
		[global::Android.Runtime.Register ("route", "()Lio/intercom/okhttp3/Route;", "GetRouteHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Route Route ();

		/// <summary>
		/// This is the raw socket under any TLS; writing to it directly bypasses the connection's
		/// framing.
		/// </summary>
		[global::Android.Runtime.Register ("socket", "()Ljava/net/Socket;", "GetSocketHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Net.Socket Socket ();

	}
}
