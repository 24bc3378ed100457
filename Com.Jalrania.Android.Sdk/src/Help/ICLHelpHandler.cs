/*
 * Exposes a Java interface whose one operation takes a string and returns nothing. Managed callers
 * drive a Java-side implementation through the invoker type named in Register.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Help
{

	/// <summary>
	/// id: com/jalrania/android/sdk/help/ICLHelpHandler
	/// </summary>
	[Register("com/jalrania/android/sdk/help/ICLHelpHandler", "", "Com.Jalrania.Android.Sdk.Help.ICLHelpHandlerInvoker")]
	public interface ICLHelpHandler : global::Android.Runtime.IJavaObject
	{

		[Register("doSendMessage", "(Ljava/lang/String;)V", "GetDoSendMessage_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpHandlerInvoker, VallaBex")]
		void DoSendMessage(string p0);

	}
}
