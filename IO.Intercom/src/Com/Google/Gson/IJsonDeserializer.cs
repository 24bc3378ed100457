namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Interface representing a custom deserializer for Json. You should write a custom deserializer, if you are not happy with the default deserialization done by Gson. You will also need to register this deserializer with <see cref="!Gson.registerTypeAdapter" docref="io.intercom.com.google.gson.Gson#registerTypeAdapter(java.lang.reflect.Type,java.lang.Object)" />.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/JsonDeserializer
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/JsonDeserializer", "", "IO.Intercom.Com.Google.Gson.IJsonDeserializerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IJsonDeserializer : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// The third argument lets the deserializer hand nested elements back to Gson; calling it
		// with the same element and type that reached this method recurses into this deserializer
		// again.
		[global::Android.Runtime.Register ("deserialize", "(Lio/intercom/com/google/gson/JsonElement;Ljava/lang/reflect/Type;Lio/intercom/com/google/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserialize_Lio_intercom_com_google_gson_JsonElement_Ljava_lang_reflect_Type_Lio_intercom_com_google_gson_JsonDeserializationContext_Handler:IO.Intercom.Com.Google.Gson.IJsonDeserializerInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Object Deserialize (global::IO.Intercom.Com.Google.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1, global::IO.Intercom.Com.Google.Gson.IJsonDeserializationContext p2);

	}
}
