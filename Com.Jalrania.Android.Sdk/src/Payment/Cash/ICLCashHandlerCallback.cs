/*
 * Receives the outcome of a cash payment from Java, an error as CLErrorResponse or a success as
 * CLPaymentResponse. CLPaymentResponse's Java class is in the payment package rather than the cash
 * one.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash
{

	/// <summary>
	/// id: com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback
	/// </summary>
	[Register("com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback", "", "Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallbackInvoker")]
	public interface ICLCashHandlerCallback : global::Android.Runtime.IJavaObject
	{

		[Register("onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallbackInvoker, VallaBex")]
		void OnCashPaymentError(CLErrorResponse p0);

		/// <summary>
		/// The descriptor names com/jalrania/android/sdk/payment/CLPaymentResponse, so the managed
		/// CLPaymentResponse must be the type bound to that class.
		/// </summary>
		[Register("onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallbackInvoker, VallaBex")]
		void OnCashPaymentSuccess(CLPaymentResponse p0);

	}
}
