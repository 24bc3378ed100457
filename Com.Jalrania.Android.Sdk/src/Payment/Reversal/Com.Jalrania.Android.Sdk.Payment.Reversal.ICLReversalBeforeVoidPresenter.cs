/*
 * Declares a Java-backed presenter with one entry point that starts a reversal before a void from
 * a CLPaymentFailed.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforeVoidPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenterInvoker")]
	public partial interface ICLReversalBeforeVoidPresenter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// CLPaymentFailed comes from the noncash package, and both the descriptor and the handler
		/// getter name spell that path. The method returns void.
		/// </summary>
		[global::Android.Runtime.Register ("doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenterInvoker, VallaBex")]
		void DoReversalBeforeVoid (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0);

	}
}
