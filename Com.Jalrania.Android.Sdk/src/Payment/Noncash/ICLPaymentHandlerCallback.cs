#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandlerCallback", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker")]
	public interface ICLPaymentHandlerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onConfirmDebitTransfer' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onConfirmDebitTransfer", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnConfirmDebitTransfer (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onPaymentError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V", "GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0, string p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onPrinterError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onPrinterSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[global::Android.Runtime.Register ("onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onProvideSignatureRequest' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onReaderError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onReaderSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[global::Android.Runtime.Register ("onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']/method[@name='onRemoveCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onRemoveCard", "(Ljava/lang/String;)V", "GetOnRemoveCard_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
		void OnRemoveCard (string p0);
		
	}
}
