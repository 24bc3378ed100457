/*
 * Declares a Java-backed handler that proceeds with a QR payment, checks its status and prints a
 * QR bitmap, plus start, resume and stop calls that take no arguments. All six methods return
 * void, so none of them yields a result directly.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRHandler", "", "Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker")]
	public partial interface ICLTCashQRHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Takes as input the CLTCashQRResponse type that the success callbacks deliver.
		/// </summary>
		[global::Android.Runtime.Register ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);

		/// <summary>
		/// The descriptor names the platform class android.graphics.Bitmap, so p0 is the Android
		/// Bitmap wrapper, and its underlying Java object is what crosses into Java.
		/// </summary>
		[global::Android.Runtime.Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoPrintQR (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// Starts from a CLPayment in the sdk root package, the same input type that DoOvoPayment
		/// takes.
		/// </summary>
		[global::Android.Runtime.Register ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		/// <summary>
		/// The interface puts no order on resume, start and stop, so any sequencing rests on the
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("doResumeTCashHandler", "()V", "GetDoResumeTCashHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoResumeTCashHandler ();

		[global::Android.Runtime.Register ("doStartTCashHandler", "()V", "GetDoStartTCashHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoStartTCashHandler ();

		[global::Android.Runtime.Register ("doStopTCashHandler", "()V", "GetDoStopTCashHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoStopTCashHandler ();

	}
}
