namespace IO.Intercom.Retrofit2 {
	/// <summary>
	/// <para>Communicates responses from a server or offline requests. One and only one method will be invoked in response to a given request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/Callback
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/retrofit2/Callback", "", "IO.Intercom.Retrofit2.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// The Throwable can be a network failure or an exception thrown while converting the
		// response body.
		[global::Android.Runtime.Register ("onFailure", "(Lio/intercom/retrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomSdkBase51AarBinding")]
		void OnFailure (global::IO.Intercom.Retrofit2.ICall p0, global::Java.Lang.Throwable p1);

		// Also used for HTTP error statuses, so the callback must check whether the response
		// succeeded.
		[global::Android.Runtime.Register ("onResponse", "(Lio/intercom/retrofit2/Call;Lio/intercom/retrofit2/Response;)V", "GetOnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomSdkBase51AarBinding")]
		void OnResponse (global::IO.Intercom.Retrofit2.ICall p0, global::IO.Intercom.Retrofit2.Response p1);

	}
}
