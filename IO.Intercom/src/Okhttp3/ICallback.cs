namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>Receives notifications on whether a call have failed or produced a response. Either <see cref="!devOnFailure" docref="io.intercom.okhttp3.Callback#onFailure(io.intercom.okhttp3.Call,java.io.IOException)" />or <see cref="!devOnResponse" docref="io.intercom.okhttp3.Callback#onResponse(io.intercom.okhttp3.Call,io.intercom.okhttp3.Response)" />will be called for each <see cref="!ICall" docref="io.intercom.okhttp3.Call" /> which was <see cref="!Call.enqueue" docref="io.intercom.okhttp3.Call#enqueue(io.intercom.okhttp3.Callback)" /> enqueue()d.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Callback
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Callback", "", "IO.Intercom.Okhttp3.ICallbackInvoker")]
	public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// IOException covers cancellation, connect failure and timeout; an HTTP error status is
		/// not a failure here and arrives in OnResponse.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(Lio/intercom/okhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lio_intercom_okhttp3_Call_Ljava_io_IOException_Handler:IO.Intercom.Okhttp3.ICallbackInvoker, IntercomSdkBase51AarBinding")]
		void OnFailure (global::IO.Intercom.Okhttp3.ICall p0, global::Java.IO.IOException p1);

		/// <summary>
		/// Runs on a background thread, and the callback owns the response body and must close it.
		/// </summary>
		[global::Android.Runtime.Register ("onResponse", "(Lio/intercom/okhttp3/Call;Lio/intercom/okhttp3/Response;)V", "GetOnResponse_Lio_intercom_okhttp3_Call_Lio_intercom_okhttp3_Response_Handler:IO.Intercom.Okhttp3.ICallbackInvoker, IntercomSdkBase51AarBinding")]
		void OnResponse (global::IO.Intercom.Okhttp3.ICall p0, global::IO.Intercom.Okhttp3.Response p1);

	}
}
