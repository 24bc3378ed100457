using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.companion.CLCompanion here; this peer is that same Java class.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion']/class[@name='CLCompanion']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/CLCompanion", DoNotGenerateAcw=true)]
	public class CLCompanion : global::Com.Jalrania.Android.Sdk.Companion.CLCompanion {
		protected CLCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
