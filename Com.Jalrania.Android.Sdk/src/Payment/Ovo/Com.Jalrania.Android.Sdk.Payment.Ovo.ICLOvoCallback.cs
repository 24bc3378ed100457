using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/ovo/CLOvoCallback", "", "Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker")]
	public partial interface ICLOvoCallback : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Called from Java with a CLErrorResponse when the inquiry fails. The Java name, the JNI
		/// signature "(Lcom/jalrania/android/sdk/CLErrorResponse;)V" and the connector that names
		/// ICLOvoCallbackInvoker in assembly VallaBex must match the Java class, or the runtime
		/// cannot route the call into managed code.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoInquiryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoInquiryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Inquiry success carries a CLPaymentResponse from the payment package, not the sdk root.
		/// The descriptor and the C# parameter type must name the same class so that p0 is wrapped
		/// as the right managed type.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoInquirySuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoInquirySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// Payment failure has the same CLErrorResponse signature as the inquiry error, so the Java
		/// name onOvoPaymentError is the only thing that tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Has the same CLPaymentResponse signature as OnOvoInquirySuccess, so the Java name alone
		/// keeps the payment route apart from the inquiry route.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// Void failure also reports through CLErrorResponse, like the two error methods above.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Void success is the only result here that carries CLVoidResponse rather than
		/// CLPaymentResponse. It is the same success type that ICLVoidService and
		/// ICLVoidPaymentHandlerCallback use.
		/// </summary>
		[global::Android.Runtime.Register ("onOvoVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

	}
}
