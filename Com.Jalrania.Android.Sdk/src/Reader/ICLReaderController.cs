using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Reader {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.companion.reader.ICLReaderController here; this interface is that same Java interface.
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderController", "", "Com.Jalrania.Android.Sdk.Reader.ICLReaderControllerInvoker")]
	public partial interface ICLReaderController : global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController {
	}
}
