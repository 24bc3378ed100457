using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.CLResponse here; this peer is that same Java class.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLResponse", DoNotGenerateAcw=true)]
	public class CLResponse : global::Com.Jalrania.Android.Sdk.CLResponse {
		protected CLResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
