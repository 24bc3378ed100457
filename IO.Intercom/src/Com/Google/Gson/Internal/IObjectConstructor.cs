/*
 * Binds a Java interface with a single no-argument factory method, so a caller can get new
 * instances of the type parameter T without knowing how they are built.
 */
namespace IO.Intercom.Com.Google.Gson.Internal {
	/// <java-name>
	/// io/intercom/com/google/gson/internal/ObjectConstructor
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/internal/ObjectConstructor", "", "IO.Intercom.Com.Google.Gson.Internal.IObjectConstructorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IObjectConstructor : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// The JNI signature ()Ljava/lang/Object; shows T erased to Object, so callers cast the
		// returned value.
		[global::Android.Runtime.Register ("construct", "()Ljava/lang/Object;", "GetConstructHandler:IO.Intercom.Com.Google.Gson.Internal.IObjectConstructorInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Object Construct ();

	}
}
