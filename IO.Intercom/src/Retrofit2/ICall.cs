namespace IO.Intercom.Retrofit2 {
	/// <summary>
	/// <para>An invocation of a Retrofit method that sends a request to a web server and returns a response. Each call yields its own HTTP request and response pair. Use <see cref="!ICall.clone" docref="io.intercom.retrofit2.Call#clone()" /> to make multiple calls with the same parameters to the same web server.</para><para>Calls may be executed synchronously with <see cref="!ICall.execute" docref="io.intercom.retrofit2.Call#execute()" /> , or asynchronously with <see cref="!ICall.enqueue" docref="io.intercom.retrofit2.Call#enqueue(io.intercom.retrofit2.Callback)" /> . In either case the call can be canceled at any time with <see cref="!Call.cancel" docref="io.intercom.retrofit2.Call#cancel()" /> . A call that is busy writing its request or reading its response may receive a <see cref="!Throwable" docref="io.intercom.retrofit2.Throwable" />; see OkHttp's documentation for <see cref="!ICall.cancel()" docref="io.intercom.retrofit2.Call#cancel()" />guidance on working with cancelation exceptions.</para><para>Calls may be enqueued once and only once. Attempts to enqueue a call more than once will fail, even if the call is canceled.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/Call
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/retrofit2/Call", "", "IO.Intercom.Retrofit2.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface ICall : global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// True after Cancel, including when the call had already finished before the cancel.
		bool IsCanceled {
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		// Once true, the call cannot be executed or enqueued again; a retry needs Clone.
		bool IsExecuted {
			[global::Android.Runtime.Register ("isExecuted", "()Z", "GetIsExecutedHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		// Cancels the underlying HTTP call, which makes a running egalmeza end in failure.
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
		void Cancel ();

		// Gives a fresh call with the same parameters, the only way to repeat a call that has been
		// executed.
		[global::Android.Runtime.Register ("clone", "()Lio/intercom/retrofit2/Call;", "GetCloneHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
		new global::IO.Intercom.Retrofit2.ICall Clone ();

		// Reports exactly one of OnResponse or OnFailure; a second enqueue fails even after
		// cancel.
		[global::Android.Runtime.Register ("enqueue", "(Lio/intercom/retrofit2/Callback;)V", "GetEnqueue_Lio_intercom_retrofit2_Callback_Handler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
		void Enqueue (global::IO.Intercom.Retrofit2.ICallback p0);

		// Blocks until done; HTTP error statuses come back as a response, not as an exception.
		[global::Android.Runtime.Register ("execute", "()Lio/intercom/retrofit2/Response;", "GetExecuteHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Retrofit2.Response Execute ();

		// Gives the HTTP client request that this call sends.
		[global::Android.Runtime.Register ("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Okhttp3.Request Request ();

	}
}
