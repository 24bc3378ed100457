#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Activation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/ICLActivationHandler", "", "Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerInvoker")]
	public interface ICLActivationHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationHandler']/method[@name='doActivate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("doActivate", "(Ljava/lang/String;)V", "GetDoActivate_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerInvoker, VallaBex")]
		void DoActivate (string p0);

	}
}
