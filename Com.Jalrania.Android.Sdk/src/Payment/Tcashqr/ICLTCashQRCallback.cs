/*
 * Declares a Java-backed receiver for two outcomes, a QR request and a status check, each with a
 * success method and an error method. Errors take CLErrorResponse and both successes take
 * CLTCashQRResponse, so the Java name is what tells a status result from a request result.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRCallback", "", "Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker")]
	public partial interface ICLTCashQRCallback : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Status success uses CLTCashQRResponse, the same type that DoCheckTCashQRStatus in
		/// ICLTCashQRHandler takes as input.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);

		/// <summary>
		/// Has the same signature as OnCheckTCashQRStatusError, so only the Java name
		/// onTCashQRError separates the two.
		/// </summary>
		[global::Android.Runtime.Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);

	}
}
