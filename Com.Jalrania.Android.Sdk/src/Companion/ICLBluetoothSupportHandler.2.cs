#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Companion {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion']/interface[@name='CLBluetoothSupportHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/ICLBluetoothSupportHandler", "", "Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandlerInvoker")]
	public interface ICLBluetoothSupportHandler : global::Java.IO.ISerializable {
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion']/interface[@name='CLBluetoothSupportHandler']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onConnectionError", "(Ljava/lang/String;)V", "GetOnConnectionError_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandlerInvoker, VallaBex")]
		void OnConnectionError (string p0);

	}
}
