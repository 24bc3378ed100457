using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.CLServiceCallbackPayment here; this interface is that same Java interface.
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLServiceCallbackPayment", "", "Com.Jalrania.Android.Sdk.Payment.ICLServiceCallbackPaymentInvoker")]
	public partial interface ICLServiceCallbackPayment : global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment {
	}
}
