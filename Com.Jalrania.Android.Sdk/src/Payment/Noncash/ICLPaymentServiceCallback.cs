#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker")]
	public interface ICLPaymentServiceCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onConfirmPaymentError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onConfirmPaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onConfirmPaymentFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onConfirmPaymentFailed", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnConfirmPaymentFailed_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentFailed (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onConfirmPaymentSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onConfirmPaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onConfirmPaymentUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onConfirmPaymentUnauthorized", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentUnauthorized (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onInitPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onInitPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnInitPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onInitPaymentFailure' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onInitPaymentFailure", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnInitPaymentFailure_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentFailure (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onInitPaymentSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onInitPaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onInitPaymentUnAuthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onInitPaymentUnAuthorized", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentUnAuthorized (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReaderNotLinked' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onReaderNotLinked", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderNotLinked_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReaderNotLinked (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalBeforePaymentError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalBeforePaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalBeforePaymentFailure' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalBeforePaymentFailure", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentFailure (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalBeforePaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[global::Android.Runtime.Register ("onReversalBeforePaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalBeforePaymentUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalBeforePaymentUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onReversalUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onReversalUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onTCAdviceError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onTCAdviceError", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceError_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceError (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onTCAdviceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onTCAdviceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onTCAdviceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onTCAdviceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentServiceCallback']/method[@name='onTCAdviceUnAuthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("onTCAdviceUnAuthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceUnAuthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);
		
	}
}
