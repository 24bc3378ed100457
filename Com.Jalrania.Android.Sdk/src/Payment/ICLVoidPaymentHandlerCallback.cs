using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment {
	// The callers in this namespace name the SDK's com.jalrania.android.sdk.payment.voidpayment.CLVoidPaymentHandlerCallback here; this interface is that same Java interface.
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandlerCallback", "", "Com.Jalrania.Android.Sdk.Payment.ICLVoidPaymentHandlerCallbackInvoker")]
	public partial interface ICLVoidPaymentHandlerCallback : global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerCallback {
	}
}
