namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Each Gson instance has an associated naming policy. When a class's field is serialized or deserialized, this naming policy is used to determine the JSON name for the field. Gson includes several standard naming policy implementations that you can chose from. Using these standard policies are a convenient way to let Gson use default conventions when you name the fields of your classes.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/FieldNamingStrategy
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/FieldNamingStrategy", "", "IO.Intercom.Com.Google.Gson.IFieldNamingStrategyInvoker")]
	public interface IFieldNamingStrategy : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The returned string becomes the JSON member name for the field, so two fields translated
		/// to the same name collide in one object; the Java signature returns a String, which
		/// arrives here as a .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler:IO.Intercom.Com.Google.Gson.IFieldNamingStrategyInvoker, IntercomSdkBase51AarBinding")]
		string TranslateName (global::Java.Lang.Reflect.Field p0);

	}
}
