/*
 * Binds two Java interfaces. ICLInitPaymentHandler has a single method taking a CLPayment and a
 * string. ICLInitPaymentServiceCallback extends ICLServiceCallbackPayment with one extra method
 * taking a JSONServiceDTO and a CLPaymentResponse. Both methods return void, and their Register
 * attributes point at connectors on their own Invoker types in VallaBex.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Initpayment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.initpayment']/interface[@name='ICLInitPaymentHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/initpayment/ICLInitPaymentHandler", "", "Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentHandlerInvoker")]
	public interface ICLInitPaymentHandler : IJavaObject, IDisposable
	{
		/// <summary>
		/// Parameter order is fixed by the JNI signature: CLPayment comes first and
		/// java.lang.String second, matching p0 and then p1.
		/// </summary>
		[global::Android.Runtime.Register ("doInitPayment", "(Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V", "GetDoInitPayment_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentHandlerInvoker, VallaBex")]
		unsafe void DoInitPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0, string p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.initpayment']/interface[@name='ICLInitPaymentServiceCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/initpayment/ICLInitPaymentServiceCallback", "", "Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentServiceCallbackInvoker")]
	public interface ICLInitPaymentServiceCallback : IJavaObject, IDisposable, global::Com.Jalrania.Android.Sdk.Payment.ICLServiceCallbackPayment
	{
		/// <summary>
		/// An implementation must also provide every member inherited from
		/// ICLServiceCallbackPayment, since this interface extends it.
		/// </summary>
		[global::Android.Runtime.Register ("onReaderNotLinked", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentServiceCallbackInvoker, VallaBex")]
		unsafe void OnReaderNotLinked (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);

	}
}
