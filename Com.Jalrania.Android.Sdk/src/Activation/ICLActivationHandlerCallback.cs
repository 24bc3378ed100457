#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Activation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/CLActivationHandlerCallback", "", "Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallbackInvoker")]
	public interface ICLActivationHandlerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationHandlerCallback']/method[@name='onActivationResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[global::Android.Runtime.Register ("onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallbackInvoker, VallaBex")]
		void OnActivationResponse (global::Com.Jalrania.Android.Sdk.CLResponse p0);

	}
}
