/*
 * Binds OkHttp's interceptor pair: an IInterceptor receives an IInterceptorChain and returns a
 * Response, usually by calling Proceed on that chain with the current or a changed Request. The
 * chain also exposes the Call and the Connection in use and the connect, read and write timeouts
 * in milliseconds. Its WithXxxTimeout methods return a chain with one of those limits replaced.
 */
namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>Observes, modifies, and potentially short-circuits requests going out and the corresponding responses coming back in. Typically interceptors add, remove, or transform headers on the request or response.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Interceptor
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Interceptor", "", "IO.Intercom.Okhttp3.IInterceptorInvoker")]
	public interface IInterceptor : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// An implementation may return a Response without calling Proceed, which ends the chain
		/// there. If it does call Proceed, it may inspect or rewrite the response it gets back
		/// before returning it.
		/// </summary>
		[global::Android.Runtime.Register ("intercept", "(Lio/intercom/okhttp3/Interceptor$Chain;)Lio/intercom/okhttp3/Response;", "GetIntercept_Lio_intercom_okhttp3_Interceptor_Chain_Handler:IO.Intercom.Okhttp3.IInterceptorInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Response Intercept (global::IO.Intercom.Okhttp3.IInterceptorChain p0);

	}
	/// <summary>
	/// <para>A concrete interceptor chain that carries the entire interceptor chain: all application interceptors, the OkHttp core, all network interceptors, and finally the network caller.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Interceptor$Chain
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Interceptor$Chain", "", "IO.Intercom.Okhttp3.IInterceptorChainInvoker")]
	public interface IInterceptorChain : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Gives the Call this chain runs for, so an interceptor can check IsCanceled or call
		/// Cancel on it.
		/// </summary>
		[global::Android.Runtime.Register ("call", "()Lio/intercom/okhttp3/Call;", "GetCallHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.ICall Call ();

		[global::Android.Runtime.Register ("connectTimeoutMillis", "()I", "GetConnectTimeoutMillisHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		int ConnectTimeoutMillis ();

		/// <summary>
		/// In OkHttp this is null for application interceptors, which run before a connection is
		/// chosen, and set for network interceptors.
		/// </summary>
		[global::Android.Runtime.Register ("connection", "()Lio/intercom/okhttp3/Connection;", "GetConnectionHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.IConnection Connection ();

		/// <summary>
		/// Hands p0 to the next interceptor and returns its Response; calling it with a changed
		/// Request is how an interceptor rewrites what goes out.
		/// </summary>
		[global::Android.Runtime.Register ("proceed", "(Lio/intercom/okhttp3/Request;)Lio/intercom/okhttp3/Response;", "GetProceed_Lio_intercom_okhttp3_Request_Handler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Response Proceed (global::IO.Intercom.Okhttp3.Request p0);

		[global::Android.Runtime.Register ("readTimeoutMillis", "()I", "GetReadTimeoutMillisHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		int ReadTimeoutMillis ();

		/// <summary>
		/// Gives the Request as it reached this point of the chain, including changes made by
		/// earlier interceptors.
		/// </summary>
		[global::Android.Runtime.Register ("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Request Request ();

		/// <summary>
		/// Returns a chain rather than changing this one, so the new limit applies only to calls
		/// made through the returned chain's Proceed. p0 is the amount and p1 its TimeUnit.
		/// </summary>
		[global::Android.Runtime.Register ("withConnectTimeout", "(ILjava/util/concurrent/TimeUnit;)Lio/intercom/okhttp3/Interceptor$Chain;", "GetWithConnectTimeout_ILjava_util_concurrent_TimeUnit_Handler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.IInterceptorChain WithConnectTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1);

		/// <summary>
		/// Getter and setter come in pairs across units: WithReadTimeout(5, TimeUnit.Seconds) gives
		/// a chain whose ReadTimeoutMillis is 5 × 1000 = 5000.
		/// </summary>
		[global::Android.Runtime.Register ("withReadTimeout", "(ILjava/util/concurrent/TimeUnit;)Lio/intercom/okhttp3/Interceptor$Chain;", "GetWithReadTimeout_ILjava_util_concurrent_TimeUnit_Handler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.IInterceptorChain WithReadTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1);

		[global::Android.Runtime.Register ("withWriteTimeout", "(ILjava/util/concurrent/TimeUnit;)Lio/intercom/okhttp3/Interceptor$Chain;", "GetWithWriteTimeout_ILjava_util_concurrent_TimeUnit_Handler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.IInterceptorChain WithWriteTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1);

		/// <summary>
		/// The write limit comes back in milliseconds whatever unit it was set in, so after
		/// WithWriteTimeout(2, TimeUnit.Minutes) it reads 2 × 60000 = 120000.
		/// </summary>
		[global::Android.Runtime.Register ("writeTimeoutMillis", "()I", "GetWriteTimeoutMillisHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomSdkBase51AarBinding")]
		int WriteTimeoutMillis ();

	}
}
