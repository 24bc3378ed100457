/*
 * Binds three Java interfaces named for Mandiri Pay. ICLMandiriPayCallback and
 * ICLMandiriPayService declare the same four error/success methods with identical Java names and
 * JNI signatures. Their errors take CLErrorResponse and their successes take CLMandiriPayResponse,
 * and ICLMandiriPayService adds a printing pair. ICLMandiriPayHandler declares do-prefixed
 * methods: status check and print on a CLMandiriPayResponse, QR printing from a Bitmap, proceeding
 * with a CLPayment, and three parameterless start, resume and stop methods. Each interface names
 * its own Invoker type in its Register attributes, so a Java object is dispatched through the
 * invoker of whichever interface it is wrapped as, even where method names coincide.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Mandiripay
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.mandiripay']/interface[@name='CLMandiriPayCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/mandiripay/CLMandiriPayCallback", "", "Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallbackInvoker")]
	public interface ICLMandiriPayCallback : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallbackInvoker, VallaBex")]
		unsafe void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// CLMandiriPayResponse is the same type that DoCheckMandiriPayStatus and DoPrintMandiriPay
		/// on the handler accept, so a response delivered here can be passed straight back to them.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallbackInvoker, VallaBex")]
		unsafe void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		[global::Android.Runtime.Register ("onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallbackInvoker, VallaBex")]
		unsafe void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Mirrors OnMandiriPayError with the success type, so the error and success methods of
		/// each operation differ only in the Java name and the parameter class.
		/// </summary>
		[global::Android.Runtime.Register ("onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallbackInvoker, VallaBex")]
		unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.mandiripay']/interface[@name='ICLMandiriPayHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayHandler", "", "Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker")]
	public interface ICLMandiriPayHandler : IJavaObject, IDisposable
	{
		/// <summary>
		/// Takes a whole response object rather than an identifier, so a caller needs a
		/// CLMandiriPayResponse in hand before it can request a status check.
		/// </summary>
		[global::Android.Runtime.Register ("doCheckMandiriPayStatus", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoCheckMandiriPayStatus (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		[global::Android.Runtime.Register ("doPrintMandiriPay", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoPrintMandiriPay (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		/// <summary>
		/// Accepts an Android.Graphics.Bitmap, bound to android/graphics/Bitmap in the JNI
		/// signature, so the QR image crosses to Java as a bitmap object rather than as encoded
		/// data.
		/// </summary>
		[global::Android.Runtime.Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoPrintQR (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// Takes a CLPayment under the same Java name and signature as DoProceedMandiriPayPayment
		/// on ICLPaymentHandler in the noncash package.
		/// </summary>
		[global::Android.Runtime.Register ("doProceedMandiriPayPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoProceedMandiriPayPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		/// <summary>
		/// The three parameterless methods have the ()V signature, so their connector names end in
		/// Handler with no parameter encoding. Members are listed alphabetically, and the interface
		/// itself enforces no order among start, resume and stop.
		/// </summary>
		[global::Android.Runtime.Register ("doResumeMandiriPayHandler", "()V", "GetDoResumeMandiriPayHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoResumeMandiriPayHandler ();

		[global::Android.Runtime.Register ("doStartMandiriPayHandler", "()V", "GetDoStartMandiriPayHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoStartMandiriPayHandler ();

		[global::Android.Runtime.Register ("doStopMandiriPayHandler", "()V", "GetDoStopMandiriPayHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayHandlerInvoker, VallaBex")]
		unsafe void DoStopMandiriPayHandler ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.mandiripay']/interface[@name='ICLMandiriPayService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService", "", "Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker")]
	public interface ICLMandiriPayService : IJavaObject, IDisposable
	{

		/// <summary>
		/// Has the same Java name and signature as
		/// ICLMandiriPayCallback.OnCheckMandiriPayStatusError, but its connector points at
		/// ICLMandiriPayServiceInvoker. Which one is used depends on the interface a Java object is
		/// wrapped as.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker, VallaBex")]
		unsafe void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker, VallaBex")]
		unsafe void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		[global::Android.Runtime.Register ("onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker, VallaBex")]
		unsafe void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Together with the three methods above, this repeats ICLMandiriPayCallback member for
		/// member. Any change to these signatures has to be made in both interfaces to keep them
		/// alike.
		/// </summary>
		[global::Android.Runtime.Register ("onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker, VallaBex")]
		unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		/// <summary>
		/// This printing pair mirrors the one in ICLDimoService: the error takes CLErrorResponse
		/// and the success takes a CLPrinterCompanion.
		/// </summary>
		[global::Android.Runtime.Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker, VallaBex")]
		unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayServiceInvoker, VallaBex")]
		unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

	}
}
