/*
 * Receives login outcomes as five Java notifications. Four match ICLLoginHandlerCallback in name
 * and argument type, but onStartActivation here takes a plain string. Because the descriptor is
 * part of a Java method's identity, the two activation methods are distinct even though they share
 * a name.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login
{

	/// <summary>
	/// id: com/jalrania/android/sdk/login/ICLLoginService
	/// </summary>
	[Register("com/jalrania/android/sdk/login/ICLLoginService", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker")]
	public interface ICLLoginService : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Expiry, login error and new version all carry CLErrorResponse, so only the method called
		/// tells them apart.
		/// </summary>
		[Register("onApplicationExpired", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
		void OnApplicationExpired(CLErrorResponse p0);

		[Register("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
		void OnLoginError(CLErrorResponse p0);

		[Register("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
		void OnLoginSuccess(CLLoginResponse p0);

		[Register("onNewVersionAvailable", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
		void OnNewVersionAvailable(CLErrorResponse p0);

		/// <summary>
		/// Takes a java.lang.String, which the binding marshals to a managed string, where the
		/// callback interface passes a CLResponse.
		/// </summary>
		[Register("onStartActivation", "(Ljava/lang/String;)V", "GetOnStartActivation_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
		void OnStartActivation(string p0);

	}
}
