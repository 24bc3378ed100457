namespace IO.Intercom.Com.Google.Gson.Annotations {
	/// <summary>
	/// <para>This annotation can be used on fields, to indicate whether it should be exposed for serialzation or deserialzation.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/Expose
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/Expose", "", "IO.Intercom.Com.Google.Gson.Annotations.IExposeInvoker")]
	public interface IExpose : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Both flags are read separately, so a field can take part in deserialization while being
		/// left out of serialization, or the other way round.
		/// </summary>
		[global::Android.Runtime.Register ("deserialize", "()Z", "GetDeserializeHandler:IO.Intercom.Com.Google.Gson.Annotations.IExposeInvoker, IntercomSdkBase51AarBinding")]
		bool Deserialize ();

		/// <summary>
		/// Only consulted when the Gson instance is set to honour Expose; otherwise this value has
		/// no effect.
		/// </summary>
		[global::Android.Runtime.Register ("serialize", "()Z", "GetSerializeHandler:IO.Intercom.Com.Google.Gson.Annotations.IExposeInvoker, IntercomSdkBase51AarBinding")]
		bool Serialize ();

	}
}
