/*
 * Declares a Java-backed handler with one call that starts a void payment and returns nothing.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidPaymentHandler", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerInvoker")]
	public partial interface ICLVoidPaymentHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Takes two positional strings and a CLPaymentResponse, the same shape as
		/// DoOvoVoidPayment. Swapping p0 and p1 compiles but reverses them in Java.
		/// </summary>
		[global::Android.Runtime.Register ("doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerInvoker, VallaBex")]
		void DoVoidPayment (string p0, string p1, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p2);

	}
}
