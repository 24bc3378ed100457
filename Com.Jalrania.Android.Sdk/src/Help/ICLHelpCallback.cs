/*
 * Lets a managed object receive two outcomes from Java code, an error as CLErrorResponse or a
 * success as CLHelpResponse; an implementer must also supply a Java peer, since IJavaObject
 * requires a Handle.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Help
{

	/// <summary>
	/// id: com/jalrania/android/sdk/help/CLHelpCallback
	/// </summary>
	[Register("com/jalrania/android/sdk/help/CLHelpCallback", "", "Com.Jalrania.Android.Sdk.Help.ICLHelpCallbackInvoker")]
	public interface ICLHelpCallback : global::Android.Runtime.IJavaObject
	{

		[Register("onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpCallbackInvoker, VallaBex")]
		void OnSendHelpError(CLErrorResponse p0);

		/// <summary>
		/// The descriptor's single L...; argument must name the Java class that CLHelpResponse is
		/// bound to, or Java will not find the method.
		/// </summary>
		[Register("onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V", "GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpCallbackInvoker, VallaBex")]
		void OnSendHelpSuccess(CLHelpResponse p0);

	}
}
