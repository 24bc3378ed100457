using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/interface[@name='ICLReaderController']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderController", "", "Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker")]
	public partial interface ICLReaderController : global::Android.Runtime.IJavaObject {
	}
}
