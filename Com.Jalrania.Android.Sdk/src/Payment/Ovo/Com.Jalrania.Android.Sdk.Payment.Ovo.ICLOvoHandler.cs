/*
 * Declares a Java-backed handler that starts an inquiry, a payment and a void payment, and has
 * three lifecycle calls that take no arguments. Every method returns void in both C# and JNI, so
 * no call yields a result directly. For Java calls into a managed implementation, each connector
 * names ICLOvoHandlerInvoker, which supplies the handler getter.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/ovo/ICLOvoHandler", "", "Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker")]
	public partial interface ICLOvoHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The inquiry takes a CLPaymentResponse as input, the same type that OnOvoInquirySuccess
		/// and OnOvoPaymentSuccess in ICLOvoCallback deliver.
		/// </summary>
		[global::Android.Runtime.Register ("doOvoInquiry", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoOvoInquiry (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// Payment starts from a CLPayment in the sdk root package. The descriptor
		/// "Lcom/jalrania/android/sdk/CLPayment;" must keep that package path.
		/// </summary>
		[global::Android.Runtime.Register ("doOvoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoOvoPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		/// <summary>
		/// Both strings map to java.lang.String and are positional, so swapping p0 and p1 compiles
		/// but hands Java the values in the other order. The shape matches DoVoidPayment in
		/// ICLVoidPaymentHandler.
		/// </summary>
		[global::Android.Runtime.Register ("doOvoVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoOvoVoidPayment (string p0, string p1, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p2);

		/// <summary>
		/// Resume, start and stop take nothing and return nothing. The interface sets no order
		/// among them, so any required sequence rests on the implementation.
		/// </summary>
		[global::Android.Runtime.Register ("doResumeOvoHandler", "()V", "GetDoResumeOvoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoResumeOvoHandler ();

		[global::Android.Runtime.Register ("doStartOvoHandler", "()V", "GetDoStartOvoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoStartOvoHandler ();

		/// <summary>
		/// Stop also has the empty descriptor ()V, so anything it must release has to be held by
		/// the implementing object itself.
		/// </summary>
		[global::Android.Runtime.Register ("doStopOvoHandler", "()V", "GetDoStopOvoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoStopOvoHandler ();

	}
}
