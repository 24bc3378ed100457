/*
 * Binds OkHttp's Call and its factory ICallFactory, which turns a Request into a new call. A call
 * is run either synchronously through Execute or asynchronously through Enqueue with an ICallback.
 * IsExecuted and IsCanceled report its state, and Clone yields a fresh call for the same request.
 */
namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>A call is a request that has been prepared for execution. A call may be canceled. As this object represents a single request/response pair (stream), it cannot be executed twice.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Call
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Call", "", "IO.Intercom.Okhttp3.ICallInvoker")]
	public interface ICall : global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The Java getter isCanceled()Z has no setter, so it maps to a get-only property.
		/// </summary>
		bool IsCanceled {
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		bool IsExecuted {
			[global::Android.Runtime.Register ("isExecuted", "()Z", "GetIsExecutedHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		/// <summary>
		/// Cancel returns void, so a running call finds out through Execute throwing or through the
		/// callback's OnFailure.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
		void Cancel ();

		/// <summary>
		/// The new modifier hides ICloneable.Clone, so this member can return ICall instead of
		/// Java.Lang.Object, matching the Java return type Lio/intercom/okhttp3/Call;.
		/// </summary>
		[global::Android.Runtime.Register ("clone", "()Lio/intercom/okhttp3/Call;", "GetCloneHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
		new global::IO.Intercom.Okhttp3.ICall Clone ();

		/// <summary>
		/// Returns at once; the outcome later reaches p0 through either OnResponse or OnFailure.
		/// </summary>
		[global::Android.Runtime.Register ("enqueue", "(Lio/intercom/okhttp3/Callback;)V", "GetEnqueue_Lio_intercom_okhttp3_Callback_Handler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
		void Enqueue (global::IO.Intercom.Okhttp3.ICallback p0);

		/// <summary>
		/// Blocks the calling thread until a Response is available or an IOException is thrown.
		/// </summary>
		[global::Android.Runtime.Register ("execute", "()Lio/intercom/okhttp3/Response;", "GetExecuteHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Response Execute ();

		[global::Android.Runtime.Register ("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Request Request ();

	}
	/// <summary>
	/// <para>Factory for new <see cref="!ICall" docref="io.intercom.okhttp3.Call" />instances.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Call$Factory
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Call$Factory", "", "IO.Intercom.Okhttp3.ICallFactoryInvoker")]
	public interface ICallFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Each NewCall yields a separate ICall for p0, so one Request can back several calls.
		/// </summary>
		[global::Android.Runtime.Register ("newCall", "(Lio/intercom/okhttp3/Request;)Lio/intercom/okhttp3/Call;", "GetNewCall_Lio_intercom_okhttp3_Request_Handler:IO.Intercom.Okhttp3.ICallFactoryInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.ICall NewCall (global::IO.Intercom.Okhttp3.Request p0);

	}
}
