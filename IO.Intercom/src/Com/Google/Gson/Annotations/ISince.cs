namespace IO.Intercom.Com.Google.Gson.Annotations {
	/// <summary>
	/// <para>The @Since annotation can be used to version fields, classes and methods. The version used for matching will be declared with <code>GsonBuilder.setVersion(double)</code>.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/Since
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/Since", "", "IO.Intercom.Com.Google.Gson.Annotations.ISinceInvoker")]
	public interface ISince : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Compared with the version set on the builder; a field marked 1.1 is excluded when that
		/// version is 1.0 and kept at 1.1 or above.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()D", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.ISinceInvoker, IntercomSdkBase51AarBinding")]
		double Value ();

	}
}
