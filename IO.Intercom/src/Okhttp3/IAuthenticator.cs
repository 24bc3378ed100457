/*
 * Binds the OkHttp authenticator interface: given the Route used and the Response that carried a
 * challenge, an implementation returns the Request to send next.
 */
namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>Authenticates challenges from origin servers and proxy servers.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Authenticator
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Authenticator", "", "IO.Intercom.Okhttp3.IAuthenticatorInvoker")]
	public interface IAuthenticator : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// In OkHttp a null return means the challenge cannot be met, and the challenge response is
		/// handed back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("authenticate", "(Lio/intercom/okhttp3/Route;Lio/intercom/okhttp3/Response;)Lio/intercom/okhttp3/Request;", "GetAuthenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_Handler:IO.Intercom.Okhttp3.IAuthenticatorInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Request Authenticate (global::IO.Intercom.Okhttp3.Route p0, global::IO.Intercom.Okhttp3.Response p1);

	}
}
