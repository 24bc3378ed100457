#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Activation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/ICLActivationService", "", "Com.Jalrania.Android.Sdk.Activation.ICLActivationServiceInvoker")]
	public interface ICLActivationService : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationService']/method[@name='onActivationError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onActivationError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationServiceInvoker, VallaBex")]
		void OnActivationError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationService']/method[@name='onActivationSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[global::Android.Runtime.Register ("onActivationSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationServiceInvoker, VallaBex")]
		void OnActivationSuccess (global::Com.Jalrania.Android.Sdk.CLResponse p0);

	}
}
