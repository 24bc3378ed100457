namespace IO.Intercom.Retrofit2 {
	/// <summary>
	/// <para>Convert objects to and from their representation as HTTP bodies.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/Converter
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/retrofit2/Converter", "", "IO.Intercom.Retrofit2.IConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"F","T"})]
	public interface IConverter : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Called once per body; an exception thrown here surfaces as a call failure.
		[global::Android.Runtime.Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:IO.Intercom.Retrofit2.IConverterInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Object Convert (global::Java.Lang.Object p0);

	}
}
