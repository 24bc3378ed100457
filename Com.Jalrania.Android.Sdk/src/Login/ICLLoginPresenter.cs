/*
 * Binds a Java interface with two operations that take strings and return void, one taking two
 * strings and one taking four. Both dispatch through the invoker type named in Register.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login
{

	/// <summary>
	/// id: com/jalrania/android/sdk/login/ICLLoginPresenter
	/// </summary>
	[Register("com/jalrania/android/sdk/login/ICLLoginPresenter", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginPresenterInvoker")]
	public interface ICLLoginPresenter : global::Android.Runtime.IJavaObject
	{

		[Register("doHandshake", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoHandshake_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginPresenterInvoker, VallaBex")]
		void DoHandshake(string p0, string p1);

		/// <summary>
		/// The four strings are positional: the descriptor enforces only their count and type, and
		/// the Java implementation gives each one its meaning.
		/// </summary>
		[Register("doLoginAggregator", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoLoginAggregator_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginPresenterInvoker, VallaBex")]
		void DoLoginAggregator(string p0, string p1, string p2, string p3);

	}
}
