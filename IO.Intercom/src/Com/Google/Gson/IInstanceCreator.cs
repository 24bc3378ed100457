namespace IO.Intercom.Com.Google.Gson {
	/// <summary>
	/// <para>Creator for types that can't determine the instance fields without help. This component handles locating the creator, but if no creator is located then default handling, which can invoke empty constructors (if available) or use unsafe constructors.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/InstanceCreator
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/InstanceCreator", "", "IO.Intercom.Com.Google.Gson.IInstanceCreatorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface IInstanceCreator : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// The type argument is a Java reflection type, possibly parameterized, not a .NET type;
		// the returned object must be an instance of the Java class Gson asked for, or the later
		// cast on the Java side fails.
		[global::Android.Runtime.Register ("createInstance", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_reflect_Type_Handler:IO.Intercom.Com.Google.Gson.IInstanceCreatorInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Object CreateInstance (global::Java.Lang.Reflect.IType p0);

	}
}
