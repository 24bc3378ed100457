/*
 * Declares one Java-backed call that starts a void reversal from a single string.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalVoid", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalVoidInvoker")]
	public partial interface ICLReversalVoid : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Unlike the other reversal entry points, this one takes a java.lang.String rather than
		/// CLPaymentFailed.
		/// </summary>
		[global::Android.Runtime.Register ("doReversalVoid", "(Ljava/lang/String;)V", "GetDoReversalVoid_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalVoidInvoker, VallaBex")]
		void DoReversalVoid (string p0);

	}
}
