/*
 * Binds a Java interface whose one operation takes a single string and returns void. Its name
 * pairs it with the password callback and service interfaces, but nothing in this interface links
 * them.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{

	/// <summary>
	/// id: com/jalrania/android/sdk/managepassword/ICLManagePasswordHandler
	/// </summary>
	[Register("com/jalrania/android/sdk/managepassword/ICLManagePasswordHandler", "", "Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandlerInvoker")]
	public interface ICLManagePasswordHandler : global::Android.Runtime.IJavaObject
	{

		[Register("doChangePassword", "(Ljava/lang/String;)V", "GetDoChangePassword_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandlerInvoker, VallaBex")]
		void DoChangePassword(string p0);

	}
}
