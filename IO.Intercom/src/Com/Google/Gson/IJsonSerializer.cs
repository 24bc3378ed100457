namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Gson automatically serializes objects (using built-in type adapters) when no other type adapter is specified. <strong>TypeAdapters.</strong> <para>Gson automatically serializes objects using built-in type adapters when no other type adapter is specified.<para>You can also write your own serializers for specific types and use <see cref="!GsonBuilder.registerTypeAdapter" docref="io.intercom.com.google.gson.GsonBuilder#registerTypeAdapter(java.lang.reflect.Type,java.lang.Object)" /> to use these with Gson. For additional information, see <a href="https://sites.google.com/site/gson/gson-user-guide#usingcustomserializersanddeserializers">Using Gson with Custom Serializers and Deserializers</a>. </para></para></para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/JsonSerializer
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/JsonSerializer", "", "IO.Intercom.Com.Google.Gson.IJsonSerializerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IJsonSerializer : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// The context argument is for delegating child values; passing the source object itself
		// back to it with the same type recurses into this serializer.
		[global::Android.Runtime.Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lio/intercom/com/google/gson/JsonSerializationContext;)Lio/intercom/com/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lio_intercom_com_google_gson_JsonSerializationContext_Handler:IO.Intercom.Com.Google.Gson.IJsonSerializerInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Com.Google.Gson.JsonElement Serialize (global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::IO.Intercom.Com.Google.Gson.IJsonSerializationContext p2);

	}
}
