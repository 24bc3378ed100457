/*
 * Exposes to managed code the Java context object that a custom deserializer receives, whose one
 * method turns a JsonElement into an object of a requested reflect Type.
 */
namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Context for deserialization that is passed to a custom deserializer during invocation of its <see cref="!JsonDeserializationContext.deserialize" docref="io.intercom.com.google.gson.JsonDeserializer#deserialize(io.intercom.com.google.gson.JsonElement,java.lang.reflect.Type,io.intercom.com.google.gson.JsonDeserializationContext)" />method.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/JsonDeserializationContext
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/JsonDeserializationContext", "", "IO.Intercom.Com.Google.Gson.IJsonDeserializationContextInvoker")]
	public interface IJsonDeserializationContext : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Java's type parameter T is erased, so the JNI signature returns Ljava/lang/Object; and
		/// so does this C# method. JavaTypeParameters only records the name T, and callers cast the
		/// result to the type they passed as p1.
		/// </summary>
		[global::Android.Runtime.Register ("deserialize", "(Lio/intercom/com/google/gson/JsonElement;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_Lio_intercom_com_google_gson_JsonElement_Ljava_lang_reflect_Type_Handler:IO.Intercom.Com.Google.Gson.IJsonDeserializationContextInvoker, IntercomSdkBase51AarBinding")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		global::Java.Lang.Object Deserialize (global::IO.Intercom.Com.Google.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1);

	}
}
