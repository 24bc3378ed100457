namespace IO.Intercom.Com.Google.Gson.Annotations {
	/// <summary>
	/// <para>The @SerializedName annotation defines the JSON name of this field. The field will only be serialized / deserialized if the Json name matches the provided string. Alternate names can be set using the alternate attribute.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/SerializedName
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/SerializedName", "", "IO.Intercom.Com.Google.Gson.Annotations.ISerializedNameInvoker")]
	public interface ISerializedName : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Alternate names apply on reading only; an empty array means the primary value is the one
		/// accepted name.
		/// </summary>
		[global::Android.Runtime.Register ("alternate", "()[Ljava/lang/String;", "GetAlternateHandler:IO.Intercom.Com.Google.Gson.Annotations.ISerializedNameInvoker, IntercomSdkBase51AarBinding")]
		string[] Alternate ();

		/// <summary>
		/// This is the name written on output and the first name matched on input.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.ISerializedNameInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}
}
