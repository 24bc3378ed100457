namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Creates type adapters for set of related types. Type adapter factories are most useful when several types share similar structure in the their JSON form.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/TypeAdapterFactory
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/TypeAdapterFactory", "", "IO.Intercom.Com.Google.Gson.ITypeAdapterFactoryInvoker")]
	public interface ITypeAdapterFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Gson asks each factory in turn for a type; a factory that does not handle the given
		/// token is expected to return null so the lookup can go on to the next one.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lio/intercom/com/google/gson/Gson;Lio/intercom/com/google/gson/reflect/TypeToken;)Lio/intercom/com/google/gson/TypeAdapter;", "GetCreate_Lio_intercom_com_google_gson_Gson_Lio_intercom_com_google_gson_reflect_TypeToken_Handler:IO.Intercom.Com.Google.Gson.ITypeAdapterFactoryInvoker, IntercomSdkBase51AarBinding")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		global::IO.Intercom.Com.Google.Gson.TypeAdapter Create (global::IO.Intercom.Com.Google.Gson.Gson p0, global::IO.Intercom.Com.Google.Gson.Reflect.TypeToken p1);

	}
}
