/*
 * Receives download results and progress from Java: a failure and a success that both carry
 * CLDownloadImageResponse, plus a progress call with an array argument. Because both outcomes
 * share one argument type, the method that fires is what tells them apart, not the argument's
 * class.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{

	/// <summary>
	/// id: com/jalrania/android/sdk/imagehandler/ICLGetPhoto
	/// </summary>
	[Register("com/jalrania/android/sdk/imagehandler/ICLGetPhoto", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker")]
	public interface ICLGetPhoto : global::Android.Runtime.IJavaObject
	{

		[Register("onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
		void OnDownloadFailed(CLDownloadImageResponse p0);

		[Register("onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
		void OnDownloaded(CLDownloadImageResponse p0);

		/// <summary>
		/// The descriptor [Ljava/lang/Void; is an array of java.lang.Void, a class Java code cannot
		/// instantiate, so the elements carry no data.
		/// </summary>
		[Register("onDownloading", "([Ljava/lang/Void;)V", "GetOnDownloading_arrayLjava_lang_Void_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhotoInvoker, VallaBex")]
		void OnDownloading(Java.Lang.Void[] p0);

	}
}
