/*
 * Receives the results of three Java operations, each as an error and success pair: a cancel, a
 * status check, and the payment itself. Every error carries CLErrorResponse and every success
 * carries CLDimoResponse, so one implementation can share its response handling and tell the
 * operations apart only by which method is called. ICLDimoHandler takes CLDimoResponse as input
 * for cancel and status check, the same type delivered here.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo
{

	/// <summary>
	/// id: com/jalrania/android/sdk/payment/dimo/CLDimoCallback
	/// </summary>
	[Register("com/jalrania/android/sdk/payment/dimo/CLDimoCallback", "", "Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker")]
	public interface ICLDimoCallback : global::Android.Runtime.IJavaObject
	{

		[Register("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCancelDimoError(CLErrorResponse p0);

		[Register("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCancelDimoSuccess(CLDimoResponse p0);

		[Register("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCheckDimoStatusError(CLErrorResponse p0);

		/// <summary>
		/// The success descriptors name com/jalrania/android/sdk/payment/CLDimoResponse, which is
		/// in the payment package, not in the dimo subpackage that holds this interface.
		/// </summary>
		[Register("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCheckDimoStatusSuccess(CLDimoResponse p0);

		[Register("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnDimoError(CLErrorResponse p0);

		[Register("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnDimoSuccess(CLDimoResponse p0);

	}
}
