/*
 * Declares the managed binding of a Java interface whose eight void methods come in error/success
 * pairs. Every error method takes a CLErrorResponse. The Dimo, cancel and status-check success
 * methods take a CLDimoResponse, and the printing success method takes a CLPrinterCompanion. Each
 * Register attribute ties a C# method to its Java name and JNI signature, and names a connector on
 * ICLDimoServiceInvoker in the VallaBex assembly; the Android runtime uses that connector to route
 * calls between Java and a managed implementation. Because the interface extends IJavaObject, an
 * implementing class needs a Java peer handle, which it normally gets by deriving from
 * Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/dimo/ICLDimoService", "", "Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker")]
	public interface ICLDimoService : IJavaObject, IDisposable
	{

		/// <summary>
		/// The JNI signature (Lcom/jalrania/android/sdk/CLErrorResponse;)V means one object
		/// argument and a void return. The Java method name and this signature must match the Java
		/// declaration exactly, or the runtime cannot bind the method.
		/// </summary>
		[global::Android.Runtime.Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[global::Android.Runtime.Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Shares the CLDimoResponse parameter type with OnDimoSuccess and OnCancelDimoSuccess, so
		/// an implementation receives the same response type for all three operations.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[global::Android.Runtime.Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[global::Android.Runtime.Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Unlike its paired error method, this one receives a CLPrinterCompanion rather than a
		/// response object, as its JNI signature states.
		/// </summary>
		[global::Android.Runtime.Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoServiceInvoker, VallaBex")]
		unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

	}
}
