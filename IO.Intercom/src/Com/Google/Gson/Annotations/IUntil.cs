namespace IO.Intercom.Com.Google.Gson.Annotations {
	/// <summary>
	/// <para>The @Until annotation can be used to version fields and classes. The value declared along the field/type will be tested against the version provided by <code>GsonBuilder.setVersion(double)</code>. If the version number is the same or greater than the one declared in this annotation then the field/type will be used; otherwise is will be omitted.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/Until
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/Until", "", "IO.Intercom.Com.Google.Gson.Annotations.IUntilInvoker")]
	public interface IUntil : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The Until check is the mirror of Since: with this value at 1.2, a configured version of
		/// 1.2 or higher keeps the field as the description above says.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()D", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.IUntilInvoker, IntercomSdkBase51AarBinding")]
		double Value ();

	}
}
