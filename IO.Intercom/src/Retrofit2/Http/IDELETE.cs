/*
 * Binds the Retrofit DELETE annotation as a managed interface that extends IAnnotation.
 */
namespace IO.Intercom.Retrofit2.Http {
	/// <java-name>
	/// io/intercom/retrofit2/http/DELETE
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/retrofit2/http/DELETE", "", "IO.Intercom.Retrofit2.Http.IDELETEInvoker")]
	public interface IDELETE : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The Java element value()Ljava/lang/String; holds the relative path given to the
		/// annotation.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IDELETEInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}
}
