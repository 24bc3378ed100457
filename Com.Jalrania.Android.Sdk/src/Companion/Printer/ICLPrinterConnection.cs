#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/ICLPrinterConnection", "", "Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker")]
	public interface ICLPrinterConnection : global::Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler {
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onBatteryLow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBatteryLow", "()V", "GetOnBatteryLowHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnBatteryLow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onNoPrinterConnected' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[global::Android.Runtime.Register ("onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnNoPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onOverHeat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onOverHeat", "()V", "GetOnOverHeatHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnOverHeat ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPaperEmpty' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPaperEmpty", "()V", "GetOnPaperEmptyHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPaperEmpty ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPrinterConnected' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[global::Android.Runtime.Register ("onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPrinterConnecting' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[global::Android.Runtime.Register ("onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrinterConnecting (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPrinterDisconnected' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V", "GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrinterDisconnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPrintingFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPrintingFailed", "()V", "GetOnPrintingFailedHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrintingFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPrintingFinished' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPrintingFinished", "()V", "GetOnPrintingFinishedHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrintingFinished ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='CLPrinterConnection']/method[@name='onPrintingOnProgress' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPrintingOnProgress", "()V", "GetOnPrintingOnProgressHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrintingOnProgress ();

	}
}
