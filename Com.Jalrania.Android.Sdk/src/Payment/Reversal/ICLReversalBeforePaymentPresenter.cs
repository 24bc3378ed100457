/*
 * Declares a Java-backed presenter with one entry point that starts a reversal before a payment
 * from a CLPaymentFailed.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforePaymentPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenterInvoker")]
	public partial interface ICLReversalBeforePaymentPresenter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Has the same parameter type as DoReversalBeforeVoid, so the two differ only in Java name
		/// and in invoker type.
		/// </summary>
		[global::Android.Runtime.Register ("doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenterInvoker, VallaBex")]
		void DoReversalBeforePayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0);

	}
}
