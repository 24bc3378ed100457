#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Checkcompanion {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandlerCallback", "", "Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallbackInvoker")]
	public interface ICLCheckCompanionHandlerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandlerCallback']/method[@name='onCompanionError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallbackInvoker, VallaBex")]
		void OnCompanionError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandlerCallback']/method[@name='onCompanionSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.checkcompanion.CLCompanionResponse']]"
		[global::Android.Runtime.Register ("onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V", "GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler:Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallbackInvoker, VallaBex")]
		void OnCompanionSuccess (global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0);

	}
}
