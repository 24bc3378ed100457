/*
 * Receives two outcomes from Java, an error as CLErrorResponse or a success as
 * CLManagePasswordResponse. Its methods match ICLManagePasswordService exactly, but the Java
 * interface name differs.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{

	/// <summary>
	/// id: com/jalrania/android/sdk/managepassword/CLManagePasswordCallback
	/// </summary>
	[Register("com/jalrania/android/sdk/managepassword/CLManagePasswordCallback", "", "Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker")]
	public interface ICLManagePasswordCallback : global::Android.Runtime.IJavaObject
	{

		[Register("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker, VallaBex")]
		void OnManagePasswordError(CLErrorResponse p0);

		/// <summary>
		/// The connector points at this interface's own invoker, so a Java object received as this
		/// type is wrapped by ICLManagePasswordCallbackInvoker, not by the service invoker.
		/// </summary>
		[Register("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker, VallaBex")]
		void OnManagePasswordSuccess(CLManagePasswordResponse p0);

	}
}
