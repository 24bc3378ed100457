/*
 * Exposes the Java context handed to a custom serializer, through which nested values are turned
 * into JsonElement trees. Both of its overloads share the Java name serialize and differ only in
 * their JNI signatures.
 */
namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Context for serialization that is passed to a custom serializer during invocation of its <see cref="!JsonSerializer.serialize" docref="io.intercom.com.google.gson.JsonSerializer#serialize(java.lang.Object,java.lang.reflect.Type,io.intercom.com.google.gson.JsonSerializationContext)" />method.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/JsonSerializationContext
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/JsonSerializationContext", "", "IO.Intercom.Com.Google.Gson.IJsonSerializationContextInvoker")]
	public interface IJsonSerializationContext : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// With no Type argument, the Java side has only p0 itself to decide how to serialize it.
		/// </summary>
		[global::Android.Runtime.Register ("serialize", "(Ljava/lang/Object;)Lio/intercom/com/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Handler:IO.Intercom.Com.Google.Gson.IJsonSerializationContextInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Com.Google.Gson.JsonElement Serialize (global::Java.Lang.Object p0);

		/// <summary>
		/// Passing p1 lets the caller name the declared type, such as a generic one, instead of
		/// leaving it to p0. This overload is told apart from the other by the signature
		/// (Ljava/lang/Object;Ljava/lang/reflect/Type;).
		/// </summary>
		[global::Android.Runtime.Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;)Lio/intercom/com/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler:IO.Intercom.Com.Google.Gson.IJsonSerializationContextInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Com.Google.Gson.JsonElement Serialize (global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1);

	}
}
