/*
 * Receives the two upload results from Java, an error as CLErrorResponse or a success as
 * CLUploadResponse. ICLSetPhoto also uses CLUploadResponse for its success case but registers
 * different Java method names.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{

	/// <summary>
	/// id: com/jalrania/android/sdk/imagehandler/ICLUploadService
	/// </summary>
	[Register("com/jalrania/android/sdk/imagehandler/ICLUploadService", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadServiceInvoker")]
	public interface ICLUploadService : global::Android.Runtime.IJavaObject
	{

		[Register("onUploadError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadServiceInvoker, VallaBex")]
		void OnUploadError(CLErrorResponse p0);

		/// <summary>
		/// This descriptor names the same Java argument class as ICLSetPhoto.onUploaded.
		/// </summary>
		[Register("onUploadSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", "GetOnUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadServiceInvoker, VallaBex")]
		void OnUploadSuccess(CLUploadResponse p0);

	}
}
