/*
 * Declares a Java-backed receiver for the outcome of a void payment. It has the same two Java
 * names and signatures as ICLVoidPaymentHandlerCallback, but its own invoker.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidService", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidServiceInvoker")]
	public partial interface ICLVoidService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Error takes CLErrorResponse, like the other error callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidServiceInvoker, VallaBex")]
		void OnVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Success carries CLVoidResponse, the type that void success also takes in ICLOvoCallback.
		/// </summary>
		[global::Android.Runtime.Register ("onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidServiceInvoker, VallaBex")]
		void OnVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

	}
}
