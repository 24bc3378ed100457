/*
 * Receives two results of an upload from Java: OnUploaded with a CLUploadResponse, and
 * OnUploadedExist, which reports through a CLErrorResponse rather than an upload response.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{

	/// <summary>
	/// id: com/jalrania/android/sdk/imagehandler/ICLSetPhoto
	/// </summary>
	[Register("com/jalrania/android/sdk/imagehandler/ICLSetPhoto", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhotoInvoker")]
	public interface ICLSetPhoto : global::Android.Runtime.IJavaObject
	{

		[Register("onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", "GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhotoInvoker, VallaBex")]
		void OnUploaded(CLUploadResponse p0);

		/// <summary>
		/// The argument is the shared error type, so code that reads it must use CLErrorResponse
		/// members, not upload-response ones.
		/// </summary>
		[Register("onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhotoInvoker, VallaBex")]
		void OnUploadedExist(CLErrorResponse p0);

	}
}
