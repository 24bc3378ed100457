#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceCallbackPayment']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLServiceCallbackPayment", "", "Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"JSONServiceDTO", "T extends com.jalrania.android.sdk.CLResponse"})]
	public interface ICLServiceCallbackPayment : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceCallbackPayment']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='JSONServiceDTO'] and parameter[2][@type='T extends com.jalrania.android.sdk.CLResponse']]"
		[global::Android.Runtime.Register ("onServiceError", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceCallbackPayment']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='T extends com.jalrania.android.sdk.CLResponse']]"
		[global::Android.Runtime.Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceFailed (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceCallbackPayment']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='JSONServiceDTO'] and parameter[2][@type='T extends com.jalrania.android.sdk.CLResponse']]"
		[global::Android.Runtime.Register ("onServiceSuccess", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceCallbackPayment']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='T extends com.jalrania.android.sdk.CLResponse']]"
		[global::Android.Runtime.Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceUnauthorized (global::Java.Lang.Object p0);

	}
}
