using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.CLBaseRequestHandler here; this peer is that same Java class.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLBaseRequestHandler", DoNotGenerateAcw=true)]
	public abstract class CLBaseRequestHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler {
		protected CLBaseRequestHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
