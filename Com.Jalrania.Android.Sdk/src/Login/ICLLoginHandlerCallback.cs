/*
 * Receives login outcomes from Java through five notifications. Expiry, login error and new
 * version carry a CLErrorResponse, success carries CLLoginResponse, and activation start carries
 * CLResponse. ICLLoginService uses the same Java names, but its activation method takes a string,
 * so the two interfaces are not interchangeable.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login
{

	/// <summary>
	/// id: com/jalrania/android/sdk/login/CLLoginHandlerCallback
	/// </summary>
	[Register("com/jalrania/android/sdk/login/CLLoginHandlerCallback", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker")]
	public interface ICLLoginHandlerCallback : global::Android.Runtime.IJavaObject
	{

		[Register("onApplicationExpired", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnApplicationExpired_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnApplicationExpired(CLErrorResponse p0);

		[Register("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnLoginError(CLErrorResponse p0);

		[Register("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnLoginSuccess(CLLoginResponse p0);

		/// <summary>
		/// A new-version notice arrives as an error response, so callers must branch on which
		/// method fired rather than on the argument's type.
		/// </summary>
		[Register("onNewVersionAvailable", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnNewVersionAvailable_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnNewVersionAvailable(CLErrorResponse p0);

		/// <summary>
		/// The descriptor names com/jalrania/android/sdk/CLResponse rather than the error or login
		/// response class, so only CLResponse members are available here.
		/// </summary>
		[Register("onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnStartActivation(CLResponse p0);

	}
}
