/*
 * Binds a Java interface with one void method that takes the Otto Bus, letting managed code supply
 * or call a thread check for that bus.
 */
namespace IO.Intercom.Com.Squareup.Otto {
	/// <java-name>
	/// io/intercom/com/squareup/otto/ThreadEnforcer
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/squareup/otto/ThreadEnforcer", "", "IO.Intercom.Com.Squareup.Otto.IThreadEnforcerInvoker")]
	public interface IThreadEnforcer : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The signature ends in V, so nothing is returned, and a refusal can only surface as a
		/// thrown exception.
		/// </summary>
		[global::Android.Runtime.Register ("enforce", "(Lio/intercom/com/squareup/otto/Bus;)V", "GetEnforce_Lio_intercom_com_squareup_otto_Bus_Handler:IO.Intercom.Com.Squareup.Otto.IThreadEnforcerInvoker, IntercomSdkBase51AarBinding")]
		void Enforce (global::IO.Intercom.Com.Squareup.Otto.Bus p0);

	}
}
