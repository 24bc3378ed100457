namespace IO.Intercom.Retrofit2 {
	/// <summary>
	/// <para>Adapts a <see cref="!ICall" docref="io.intercom.retrofit2.Call" />with response type <code>R</code> into the type of <code>T</code>. Instances are created by <see cref="!ICallAdapter.Factory" docref="io.intercom.retrofit2.CallAdapter.Factory" />a factory which is <see cref="!Retrofit.Builder.addCallAdapterFactory" docref="io.intercom.retrofit2.Retrofit.Builder#addCallAdapterFactory(io.intercom.retrofit2.CallAdapter.Factory)" />installed into the <see cref="!Retrofit" docref="io.intercom.retrofit2.Retrofit" />instance.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/CallAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/retrofit2/CallAdapter", "", "IO.Intercom.Retrofit2.ICallAdapterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"R","T"})]
	public interface ICallAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Receives the call unexecuted; the adapter decides when or whether it runs and what
		// wrapper type is returned.
		[global::Android.Runtime.Register ("adapt", "(Lio/intercom/retrofit2/Call;)Ljava/lang/Object;", "GetAdapt_Lio_intercom_retrofit2_Call_Handler:IO.Intercom.Retrofit2.ICallAdapterInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Object Adapt (global::IO.Intercom.Retrofit2.ICall p0);

		// Gives the body type passed to the converter, for example the element type of the
		// returned wrapper, not the wrapper type itself.
		[global::Android.Runtime.Register ("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler:IO.Intercom.Retrofit2.ICallAdapterInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Reflect.IType ResponseType ();

	}
}
