/*
 * Declares one Java-backed call that starts a payment reversal from a CLPaymentFailed.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalPayment", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPaymentInvoker")]
	public partial interface ICLReversalPayment : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Shares its descriptor with the two presenter entry points and differs from them only in
		/// Java name and invoker.
		/// </summary>
		[global::Android.Runtime.Register ("doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPaymentInvoker, VallaBex")]
		void DoReversalPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0);

	}
}
