/*
 * Binds the Java io/intercom/com/google/gson/ExclusionStrategy interface, whose two boolean checks
 * decide what gets skipped: one for a whole Class, one for a single field described by
 * FieldAttributes.
 */
namespace IO.Intercom.Com.Google.Gson {
	/// <java-name>
	/// io/intercom/com/google/gson/ExclusionStrategy
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/ExclusionStrategy", "", "IO.Intercom.Com.Google.Gson.IExclusionStrategyInvoker")]
	public interface IExclusionStrategy : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The JNI signature (Ljava/lang/Class;)Z reads as one Class argument returning a Java
		/// boolean, which maps to the C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("shouldSkipClass", "(Ljava/lang/Class;)Z", "GetShouldSkipClass_Ljava_lang_Class_Handler:IO.Intercom.Com.Google.Gson.IExclusionStrategyInvoker, IntercomSdkBase51AarBinding")]
		bool ShouldSkipClass (global::Java.Lang.Class p0);

		[global::Android.Runtime.Register ("shouldSkipField", "(Lio/intercom/com/google/gson/FieldAttributes;)Z", "GetShouldSkipField_Lio_intercom_com_google_gson_FieldAttributes_Handler:IO.Intercom.Com.Google.Gson.IExclusionStrategyInvoker, IntercomSdkBase51AarBinding")]
		bool ShouldSkipField (global::IO.Intercom.Com.Google.Gson.FieldAttributes p0);

	}
}
