/*
 * Binds three Java interfaces from the noncash payment package. ICLConfirmPaymentPresenter has one
 * method taking a CLPayment between two strings. ICLPaymentFlow has seven void methods: four with
 * no arguments, two taking a string, and OnInitPayment, which takes a string, a boolean and a
 * CLPayment. ICLPaymentHandler is the widest, with twenty-six do-prefixed methods named for Dimo,
 * Mandiri Pay, TCash QR and debit-transfer payments, printing, companion checks, location,
 * receivers and logout. Three of them repeat ICLMandiriPayHandler's Java names and signatures
 * exactly. DoStartPayment is the only method here whose parameter is itself a bound interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLConfirmPaymentPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLConfirmPaymentPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenterInvoker")]
	public interface ICLConfirmPaymentPresenter : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature fixes the order string, CLPayment, string, so p0 and p2 are both
		/// strings. The compiler will not catch the two being swapped at a call site.
		/// </summary>
		[global::Android.Runtime.Register ("doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V", "GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenterInvoker, VallaBex")]
		unsafe void DoConfirmPayment (string p0, global::Com.Jalrania.Android.Sdk.CLPayment p1, string p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentFlow']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentFlow", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker")]
	public interface ICLPaymentFlow : IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java method name keeps the spelling onCardRemovedUnExpected with a capital E, and
		/// the Register string must match the Java declaration character for character.
		/// </summary>
		[global::Android.Runtime.Register ("onCardRemovedUnExpected", "(Ljava/lang/String;)V", "GetOnCardRemovedUnExpected_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnCardRemovedUnExpected (string p0);

		[global::Android.Runtime.Register ("onConfirmPayment", "()V", "GetOnConfirmPaymentHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnConfirmPayment ();

		/// <summary>
		/// Z is the JVM type code for boolean, so p1 maps to a C# bool. The connector name spells
		/// the same parameter list with separators turned into underscores.
		/// </summary>
		[global::Android.Runtime.Register ("onInitPayment", "(Ljava/lang/String;ZLcom/jalrania/android/sdk/CLPayment;)V", "GetOnInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnInitPayment (string p0, bool p1, global::Com.Jalrania.Android.Sdk.CLPayment p2);

		/// <summary>
		/// Takes no arguments; the ()V signature gives the connector the plain Handler suffix, as
		/// with OnConfirmPayment, OnTcAdvice and OnTransactionSuccess.
		/// </summary>
		[global::Android.Runtime.Register ("onRemoveCard", "()V", "GetOnRemoveCardHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnRemoveCard ();

		[global::Android.Runtime.Register ("onTcAdvice", "()V", "GetOnTcAdviceHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnTcAdvice ();

		/// <summary>
		/// Like OnCardRemovedUnExpected, this method receives a plain string rather than a
		/// CLErrorResponse.
		/// </summary>
		[global::Android.Runtime.Register ("onTransactionErrorByInteraction", "(Ljava/lang/String;)V", "GetOnTransactionErrorByInteraction_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnTransactionErrorByInteraction (string p0);

		[global::Android.Runtime.Register ("onTransactionSuccess", "()V", "GetOnTransactionSuccessHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
		unsafe void OnTransactionSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentHandler", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker")]
	public interface ICLPaymentHandler : IJavaObject, IDisposable
	{
		/// <summary>
		/// DoCancelDimo and DoCheckDimoStatus take the CLDimoResponse type that the success methods
		/// of ICLDimoService deliver, so a response received there can be passed back here.
		/// </summary>
		[global::Android.Runtime.Register ("doCancelDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCancelDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[global::Android.Runtime.Register ("doCheckDimoStatus", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCheckDimoStatus (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[global::Android.Runtime.Register ("doCheckMandiriPayStatus", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCheckMandiriPayStatus (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		/// <summary>
		/// DoCheckPrinterCompanion and DoCheckReaderCompanion take no arguments and return void, so
		/// no outcome can come back to the caller as a return value.
		/// </summary>
		[global::Android.Runtime.Register ("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCheckPrinterCompanion ();

		[global::Android.Runtime.Register ("doCheckReaderCompanion", "()V", "GetDoCheckReaderCompanionHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCheckReaderCompanion ();

		[global::Android.Runtime.Register ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0);

		[global::Android.Runtime.Register ("doCloseCompanionConnection", "()V", "GetDoCloseCompanionConnectionHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoCloseCompanionConnection ();

		/// <summary>
		/// Takes only a boolean (Z) and no payment object, whereas DoProceedDebitTransferPayment
		/// takes a CLPayment.
		/// </summary>
		[global::Android.Runtime.Register ("doConfirmDebitTransferPayment", "(Z)V", "GetDoConfirmDebitTransferPayment_ZHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoConfirmDebitTransferPayment (bool p0);

		[global::Android.Runtime.Register ("doConnectLocationProvider", "()V", "GetDoConnectLocationProviderHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoConnectLocationProvider ();

		[global::Android.Runtime.Register ("doLogout", "()V", "GetDoLogoutHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoLogout ();

		/// <summary>
		/// Takes a CLPaymentResponse, the same type that
		/// ICLInitPaymentServiceCallback.OnReaderNotLinked receives as p1.
		/// </summary>
		[global::Android.Runtime.Register ("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		[global::Android.Runtime.Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		/// <summary>
		/// DoPrintDimoQr, DoPrintMandiriPayQr and DoPrintTCashQr share the
		/// (Landroid/graphics/Bitmap;)V signature and differ only by Java name. Passing a bitmap to
		/// the wrong one still type-checks.
		/// </summary>
		[global::Android.Runtime.Register ("doPrintDimoQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintDimoQr_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrintDimoQr (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// The Java parameter type is java.util.ArrayList, while the managed signature exposes
		/// IList&lt;CLPrintObject&gt;. The list is therefore marshalled to a Java ArrayList at the
		/// boundary rather than passed as a managed object.
		/// </summary>
		[global::Android.Runtime.Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0);

		/// <summary>
		/// Has the same Java name and signature as ICLMandiriPayHandler.DoPrintMandiriPay, as do
		/// DoCheckMandiriPayStatus and DoProceedMandiriPayPayment here, but each of them binds
		/// through ICLPaymentHandlerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("doPrintMandiriPay", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrintMandiriPay (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0);

		[global::Android.Runtime.Register ("doPrintMandiriPayQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintMandiriPayQr_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrintMandiriPayQr (global::Android.Graphics.Bitmap p0);

		[global::Android.Runtime.Register ("doPrintTCashQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoPrintTCashQr (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// The five DoProceed methods that take a CLPayment all share the
		/// (Lcom/jalrania/android/sdk/CLPayment;)V signature, so only the Java method name selects
		/// which one is called.
		/// </summary>
		[global::Android.Runtime.Register ("doProceedDebitTransferPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoProceedDebitTransferPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		[global::Android.Runtime.Register ("doProceedDimoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoProceedDimoPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		[global::Android.Runtime.Register ("doProceedMandiriPayPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoProceedMandiriPayPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		[global::Android.Runtime.Register ("doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoProceedPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		/// <summary>
		/// Takes only a string, with no CLPayment, unlike the other DoProceed methods.
		/// </summary>
		[global::Android.Runtime.Register ("doProceedSignature", "(Ljava/lang/String;)V", "GetDoProceedSignature_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoProceedSignature (string p0);

		[global::Android.Runtime.Register ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		/// <summary>
		/// The parameter is a bound interface, so a managed object passed here must implement
		/// ICLPaymentService and be a Java peer through IJavaObject before the binding can hand it
		/// to Java.
		/// </summary>
		[global::Android.Runtime.Register ("doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V", "GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoStartPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService p0);

		/// <summary>
		/// The only stop-named counterpart to DoConnectLocationProvider; the interface itself
		/// imposes no order between the two calls.
		/// </summary>
		[global::Android.Runtime.Register ("doStopUpdateLocation", "()V", "GetDoStopUpdateLocationHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoStopUpdateLocation ();

		/// <summary>
		/// Like DoCloseCompanionConnection and DoLogout, this takes no arguments and returns void,
		/// so the interface records no result of the call.
		/// </summary>
		[global::Android.Runtime.Register ("doUnregisterReceiver", "()V", "GetDoUnregisterReceiverHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
		unsafe void DoUnregisterReceiver ();

	}
}
