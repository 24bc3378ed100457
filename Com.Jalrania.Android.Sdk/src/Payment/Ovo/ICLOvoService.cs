/*
 * Declares a second Java-backed receiver for inquiry, payment and void payment outcomes, with the
 * same six Java method names and JNI signatures as ICLOvoCallback. Each connector names
 * ICLOvoServiceInvoker instead, so Java calls on this type marshal through a separate set of
 * handlers, and an edit to one interface does not carry over to the other. Errors take
 * CLErrorResponse, and successes take CLPaymentResponse except void success, which takes
 * CLVoidResponse.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/ovo/ICLOvoService", "", "Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker")]
	public partial interface ICLOvoService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The handler getter name in the connector spells out the JNI signature with underscores,
		/// so a change of parameter type means changing both strings together.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoInquiryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker, VallaBex")]
		void OnOvoInquiryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Has the same signature as OnOvoPaymentSuccess below, so only the Java name distinguishes
		/// the two.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoInquirySuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker, VallaBex")]
		void OnOvoInquirySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		[global::Android.Runtime.Register ("onOvoPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker, VallaBex")]
		void OnOvoPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onOvoPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker, VallaBex")]
		void OnOvoPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// Void failure reports through CLErrorResponse, like the other two errors.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker, VallaBex")]
		void OnOvoVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Void success carries CLVoidResponse from the voidpayment package, unlike the other two
		/// successes.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoServiceInvoker, VallaBex")]
		void OnOvoVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

	}
}
