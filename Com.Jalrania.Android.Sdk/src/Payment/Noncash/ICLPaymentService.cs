#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentService", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker")]
	public interface ICLPaymentService : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCancelDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCancelDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[global::Android.Runtime.Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCashPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCashPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCheckDimoStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCheckDimoStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[global::Android.Runtime.Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCheckMandiriPayStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCheckMandiriPayStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLMandiriPayResponse']]"
		[global::Android.Runtime.Register ("onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCheckTCashQRStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onCheckTCashQRStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTCashQRResponse']]"
		[global::Android.Runtime.Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[global::Android.Runtime.Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onInsertCreditCard' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onInsertCreditCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnInsertCreditCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onInsertOrSwipeDebitCard' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onInsertOrSwipeDebitCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnInsertOrSwipeDebitCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onMandiriPayError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onMandiriPaySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLMandiriPayResponse']]"
		[global::Android.Runtime.Register ("onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onPaymentDebitTransferRequestConfirmation' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLTransferDetail']]"
		[global::Android.Runtime.Register ("onPaymentDebitTransferRequestConfirmation", "(Lcom/jalrania/android/sdk/CLTransferDetail;)V", "GetOnPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPaymentDebitTransferRequestConfirmation (global::Com.Jalrania.Android.Sdk.CLTransferDetail p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onPaymentError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V", "GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0, string p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onPrinterError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onPrinterSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[global::Android.Runtime.Register ("onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onProvideSignatureError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onProvideSignatureError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnProvideSignatureError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onProvideSignatureRequest' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onReaderError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onReaderSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[global::Android.Runtime.Register ("onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onRemoveCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onRemoveCard", "(Ljava/lang/String;)V", "GetOnRemoveCard_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnRemoveCard (string p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onSwipeDebitCard' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onSwipeDebitCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnSwipeDebitCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onTCashQRError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentService']/method[@name='onTCashQRSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTCashQRResponse']]"
		[global::Android.Runtime.Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);
		
	}
}
