namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>Provides <i>policy</i> and <i>persistence</i> for HTTP cookies.</para><para>As policy, implementations of this interface are responsible for selecting which cookies to accept and which to reject. A reasonable policy is to reject all cookies, though that may be interfere with session-based authentication schemes. Rejected cookies are simply omitted from the response so no network use is necessary.</para><para>As persistence, implementations of this interface must also provide storage of cookies. Simple implementations may store cookies in memory; sophisticated ones may use the file system or database to hold accepted cookies. The <i>cookie storage</i> consists of all of the cookies that have been saved. Saved cookies are retained until their <i>expiration date</i>.</para><para>When an HTTP response has been received, OkHttp calls <see cref="!ICookieJar.saveFromResponse" docref="io.intercom.okhttp3.CookieJar#saveFromResponse(io.intercom.okhttp3.HttpUrl,java.util.List)" /> to offer cookies for the cookie jar to store. The jar may <i>accept</i> the cookies by saving them, or it may reject them, for example if they are expired or violate its local policy. If they are saved, they may be returned from <see cref="!ICookieJar.loadForRequest" docref="io.intercom.okhttp3.CookieJar#loadForRequest(io.intercom.okhttp3.HttpUrl)" /> to a subsequent request, if they match the criteria for the request.</para><para>Typically policy implementations will reject third-party cookies, reducing the chance of leaking sensitive data to third parties and protecting against <a href="http://en.wikipedia.org/wiki/Cross-site_request_forgery">cross-site request forgery</a> attempts.</para><para>OkHttp's default cookie jar is available through OkHttpClient.cookieJar()Client#cookieJar() . The default cookie jar has no cookie storage and rejects all cookies.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/CookieJar
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/CookieJar", "", "IO.Intercom.Okhttp3.ICookieJarInvoker")]
	public interface ICookieJar : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Must return an empty list rather than null when no cookie matches the URL, since the
		/// list is read directly.
		/// </summary>
		[global::Android.Runtime.Register ("loadForRequest", "(Lio/intercom/okhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lio_intercom_okhttp3_HttpUrl_Handler:IO.Intercom.Okhttp3.ICookieJarInvoker, IntercomSdkBase51AarBinding")]
		global::System.Collections.Generic.IList<global::IO.Intercom.Okhttp3.Cookie> LoadForRequest (global::IO.Intercom.Okhttp3.HttpUrl p0);

		/// <summary>
		/// May receive an empty list; cookies rejected here are dropped and never returned by
		/// LoadForRequest.
		/// </summary>
		[global::Android.Runtime.Register ("saveFromResponse", "(Lio/intercom/okhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lio_intercom_okhttp3_HttpUrl_Ljava_util_List_Handler:IO.Intercom.Okhttp3.ICookieJarInvoker, IntercomSdkBase51AarBinding")]
		void SaveFromResponse (global::IO.Intercom.Okhttp3.HttpUrl p0, global::System.Collections.Generic.IList<global::IO.Intercom.Okhttp3.Cookie> p1);

	}
}
