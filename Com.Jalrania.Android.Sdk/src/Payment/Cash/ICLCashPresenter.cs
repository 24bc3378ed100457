/*
 * Binds a Java interface with one operation that takes a CLPayment from the root SDK package and
 * returns void; ICLDimoHandler takes the same type for its payment call.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash
{

	/// <summary>
	/// id: com/jalrania/android/sdk/payment/cash/ICLCashPresenter
	/// </summary>
	[Register("com/jalrania/android/sdk/payment/cash/ICLCashPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenterInvoker")]
	public interface ICLCashPresenter : global::Android.Runtime.IJavaObject
	{

		[Register("doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenterInvoker, VallaBex")]
		void DoPayCash(CLPayment p0);

	}
}
