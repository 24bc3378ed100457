using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/interface[@name='ICLPrinterHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/ICLPrinterHandler", "", "Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker")]
	public partial interface ICLPrinterHandler : global::Android.Runtime.IJavaObject {
	}
}
