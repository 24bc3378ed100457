/*
 * Declares a Java-backed handler with five history requests, named by date, by invoice and
 * approval code, by merchant transaction id, by transaction id, and sales history. Each takes a
 * Java int first and then one or two strings, and each returns void, so no request yields a result
 * directly.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryHandler", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker")]
	public partial interface ICLPaymentHistoryHandler : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("doGetPaymentByDate", "(ILjava/lang/String;)V", "GetDoGetPaymentByDate_ILjava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
		void DoGetPaymentByDate (int p0, string p1);

		/// <summary>
		/// p1 and p2 are both strings and positional, so swapping them compiles but reverses what
		/// Java receives.
		/// </summary>
		[global::Android.Runtime.Register ("doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
		void DoGetPaymentByInvoiceAndApprovalCode (int p0, string p1, string p2);

		/// <summary>
		/// Has the same int-and-string shape as DoGetPaymentByDate and DoGetPaymentByTransactionId,
		/// so only the Java name tells the three apart.
		/// </summary>
		[global::Android.Runtime.Register ("doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
		void DoGetPaymentByMerchantTransactionId (int p0, string p1);

		[global::Android.Runtime.Register ("doGetPaymentByTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
		void DoGetPaymentByTransactionId (int p0, string p1);

		/// <summary>
		/// Has the same int-string-string shape as DoGetPaymentByInvoiceAndApprovalCode, so only
		/// the Java name doGetSalesHistory separates them.
		/// </summary>
		[global::Android.Runtime.Register ("doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
		void DoGetSalesHistory (int p0, string p1, string p2);

	}
}
