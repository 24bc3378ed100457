#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Checkcompanion {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionHandler", "", "Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerInvoker")]
	public interface ICLCheckCompanionHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandler']/method[@name='doCheckCompanion' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[global::Android.Runtime.Register ("doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerInvoker, VallaBex")]
		void DoCheckCompanion (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

	}
}
