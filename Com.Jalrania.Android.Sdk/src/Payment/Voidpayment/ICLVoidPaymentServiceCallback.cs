/*
 * Declares a Java-backed receiver for two reversal flows, reversal before void and reversal of a
 * void. Each flow reports one of four outcomes: error, failure, success or unauthorized. It also
 * inherits ICLServiceCallback, so an implementer owes that interface's members as well. Unlike the
 * other callbacks, the outcomes other than success carry CLVoidResponse rather than
 * CLErrorResponse, and success passes a JSONServiceDTO ahead of the response. Each connector names
 * ICLVoidPaymentServiceCallbackInvoker, which marshals the Java call into the managed method.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker")]
	public partial interface ICLVoidPaymentServiceCallback : ICLServiceCallback, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Error, failure and unauthorized share the descriptor that takes one CLVoidResponse, so
		/// within each flow the Java name is the only thing that picks the method.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalBeforeVoidError", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforeVoidError (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

		/// <summary>
		/// Failure is declared apart from error with an identical signature, so the two cannot be
		/// merged without changing the Java names.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalBeforeVoidFailure", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforeVoidFailure (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

		/// <summary>
		/// Takes two arguments, JSONServiceDTO then CLVoidResponse. The C# order must match the JNI
		/// signature, since the arguments map to p0 and p1 by position.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalBeforeVoidSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforeVoidSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1);

		/// <summary>
		/// Unauthorized is its own outcome rather than part of error, so an implementer handles it
		/// separately in both flows.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalBeforeVoidUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforeVoidUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

		/// <summary>
		/// The reversal void flow repeats the before-void outcomes one for one, under the
		/// onReversalVoid names.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalVoidError", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalVoidError (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

		[global::Android.Runtime.Register ("onReversalVoidFailure", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalVoidFailure (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

		/// <summary>
		/// Has the same two-argument shape as OnReversalBeforeVoidSuccess, with the DTO first.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalVoidSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalVoidSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1);

		/// <summary>
		/// Has the same descriptor as OnReversalVoidError and OnReversalVoidFailure, so only the
		/// Java name routes this outcome.
		/// </summary>
		[global::Android.Runtime.Register ("onReversalVoidUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalVoidUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

	}
}
