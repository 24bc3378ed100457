/*
 * Carries the same two method names and JNI descriptors as ICLHelpCallback, but is registered
 * under a different Java interface name. A Java object that implements one of them is therefore
 * not usable where the other is expected.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Help
{

	/// <summary>
	/// id: com/jalrania/android/sdk/help/ICLHelpMessageService
	/// </summary>
	[Register("com/jalrania/android/sdk/help/ICLHelpMessageService", "", "Com.Jalrania.Android.Sdk.Help.ICLHelpMessageServiceInvoker")]
	public interface ICLHelpMessageService : global::Android.Runtime.IJavaObject
	{

		[Register("onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpMessageServiceInvoker, VallaBex")]
		void OnSendHelpError(CLErrorResponse p0);

		/// <summary>
		/// Java resolves this method by its name plus its descriptor, so changing p0's type also
		/// means changing the descriptor to match.
		/// </summary>
		[Register("onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V", "GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpMessageServiceInvoker, VallaBex")]
		void OnSendHelpSuccess(CLHelpResponse p0);

	}
}
