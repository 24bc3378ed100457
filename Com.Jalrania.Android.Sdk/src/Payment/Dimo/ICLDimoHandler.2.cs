/*
 * Exposes eight void Java operations. Three take a CLDimoResponse, one takes a Bitmap and one
 * takes a CLPayment; the other three take no argument and are named for starting, resuming and
 * stopping the handler. Because every method returns void, no result comes back through this
 * interface itself.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo
{

	/// <summary>
	/// id: com/jalrania/android/sdk/payment/dimo/ICLDimoHandler
	/// </summary>
	[Register("com/jalrania/android/sdk/payment/dimo/ICLDimoHandler", "", "Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker")]
	public interface ICLDimoHandler : global::Android.Runtime.IJavaObject
	{

		[Register("doCancelDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoCancelDimo(CLDimoResponse p0);

		[Register("doCheckDimoStatus", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoCheckDimoStatus(CLDimoResponse p0);

		[Register("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoPrintDimo(CLDimoResponse p0);

		/// <summary>
		/// The descriptor names android/graphics/Bitmap, so any Bitmap from the platform binding
		/// can be passed.
		/// </summary>
		[Register("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoPrintQR(global::Android.Graphics.Bitmap p0);

		[Register("doProceedDimoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoProceedDimoPayment(CLPayment p0);

		/// <summary>
		/// For ()V methods the connector is the method name followed directly by Handler, with no
		/// parameter part, as in GetDoResumeDimoHandlerHandler.
		/// </summary>
		[Register("doResumeDimoHandler", "()V", "GetDoResumeDimoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoResumeDimoHandler();

		[Register("doStartDimoHandler", "()V", "GetDoStartDimoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoStartDimoHandler();

		/// <summary>
		/// This interface enforces no order among start, resume and stop; any sequencing rule
		/// belongs to the Java implementation.
		/// </summary>
		[Register("doStopDimoHandler", "()V", "GetDoStopDimoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandlerInvoker, VallaBex")]
		void DoStopDimoHandler();

	}
}
