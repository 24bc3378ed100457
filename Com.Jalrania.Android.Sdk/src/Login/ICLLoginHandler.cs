/*
 * Binds a Java login interface with two overloads of one Java method name, one taking two strings
 * and one taking four; both return void.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login
{

	/// <summary>
	/// id: com/jalrania/android/sdk/login/ICLLoginHandler
	/// </summary>
	[Register("com/jalrania/android/sdk/login/ICLLoginHandler", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerInvoker")]
	public interface ICLLoginHandler : global::Android.Runtime.IJavaObject
	{

		[Register("doLogin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerInvoker, VallaBex")]
		void DoLogin(string p0, string p1);

		/// <summary>
		/// Java picks the overload by descriptor, so each overload has its own descriptor and
		/// connector getter. Adding or reordering parameters means updating both strings to match
		/// the new parameter list.
		/// </summary>
		[Register("doLogin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerInvoker, VallaBex")]
		void DoLogin(string p0, string p1, string p2, string p3);

	}
}
