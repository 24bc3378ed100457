/*
 * Declares the same two results as ICLManagePasswordCallback, with identical descriptors, but
 * under its own Java interface and invoker. A managed class must implement whichever of the two
 * types Java code actually expects.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{

	/// <summary>
	/// id: com/jalrania/android/sdk/managepassword/ICLManagePasswordService
	/// </summary>
	[Register("com/jalrania/android/sdk/managepassword/ICLManagePasswordService", "", "Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker")]
	public interface ICLManagePasswordService : global::Android.Runtime.IJavaObject
	{

		[Register("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker, VallaBex")]
		void OnManagePasswordError(CLErrorResponse p0);

		/// <summary>
		/// This descriptor and the Java class bound to CLManagePasswordResponse must agree, or the
		/// method will not be found at runtime.
		/// </summary>
		[Register("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker, VallaBex")]
		void OnManagePasswordSuccess(CLManagePasswordResponse p0);

	}
}
