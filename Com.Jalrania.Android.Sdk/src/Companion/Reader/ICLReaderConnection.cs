using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/interface[@name='ICLReaderConnection']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderConnection", "", "Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker")]
	public partial interface ICLReaderConnection : global::Android.Runtime.IJavaObject {
	}
}
