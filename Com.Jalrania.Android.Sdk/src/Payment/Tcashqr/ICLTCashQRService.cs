/*
 * Declares a Java-backed receiver for three outcomes: a QR request, a status check and printing.
 * It repeats the four Java names and signatures of ICLTCashQRCallback and adds onPrintingError and
 * onPrintingSuccess. Its connectors name ICLTCashQRServiceInvoker, so calls marshal through a
 * separate set of handlers. Every error method takes CLErrorResponse.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService", "", "Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker")]
	public partial interface ICLTCashQRService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Mirrors OnCheckTCashQRStatusError in ICLTCashQRCallback, but Java calls reach it through
		/// this interface's own invoker.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
		void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
		void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);

		/// <summary>
		/// Printing failure reports through the same CLErrorResponse descriptor as the other
		/// errors, so only the Java name onPrintingError separates it.
		/// </summary>
		[global::Android.Runtime.Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
		void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Printing success carries a CLPrinterCompanion from the companion printer package. It is
		/// the only success method here not typed CLTCashQRResponse.
		/// </summary>
		[global::Android.Runtime.Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
		void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		[global::Android.Runtime.Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
		void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// Has the same signature as OnCheckTCashQRStatusSuccess, so the Java name decides which
		/// route a response takes.
		/// </summary>
		[global::Android.Runtime.Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
		void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);

	}
}
