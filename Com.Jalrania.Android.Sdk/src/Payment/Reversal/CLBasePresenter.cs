using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.CLBasePresenter here; this peer is that same Java class.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLBasePresenter", DoNotGenerateAcw=true)]
	public abstract class CLBasePresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter {
		protected CLBasePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
