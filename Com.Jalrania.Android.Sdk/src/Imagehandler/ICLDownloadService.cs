/*
 * Receives the two results of a download, an error as CLErrorResponse or a success as
 * CLDownloadImageResponse. It has the same shape as the help and upload service interfaces and
 * differs only in method names and the success type.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{

	/// <summary>
	/// id: com/jalrania/android/sdk/imagehandler/ICLDownloadService
	/// </summary>
	[Register("com/jalrania/android/sdk/imagehandler/ICLDownloadService", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadServiceInvoker")]
	public interface ICLDownloadService : global::Android.Runtime.IJavaObject
	{

		[Register("onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadServiceInvoker, VallaBex")]
		void OnDownloadImageError(CLErrorResponse p0);

		/// <summary>
		/// The connector string gives the handler getter, then the invoker type after the colon and
		/// the VallaBex assembly after the comma; renaming the invoker or the assembly breaks
		/// Java-to-managed dispatch.
		/// </summary>
		[Register("onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadServiceInvoker, VallaBex")]
		void OnDownloadImageSuccess(CLDownloadImageResponse p0);

	}
}
