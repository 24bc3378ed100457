using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/interface[@name='ICLReaderHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderHandler", "", "Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker")]
	public partial interface ICLReaderHandler : global::Android.Runtime.IJavaObject {
	}
}
