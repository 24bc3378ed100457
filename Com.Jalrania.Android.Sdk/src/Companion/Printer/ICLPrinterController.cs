using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='ICLPrinterController']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/ICLPrinterController", "", "Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker")]
	public partial interface ICLPrinterController : global::Android.Runtime.IJavaObject {
	}
}
