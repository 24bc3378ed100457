/*
 * Binds a Java interface with one upload operation that takes a string and returns void. It
 * parallels ICLDownloadHandler and differs only in the Java method and connector names.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{

	/// <summary>
	/// id: com/jalrania/android/sdk/imagehandler/ICLUploadHandler
	/// </summary>
	[Register("com/jalrania/android/sdk/imagehandler/ICLUploadHandler", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandlerInvoker")]
	public interface ICLUploadHandler : global::Android.Runtime.IJavaObject
	{

		[Register("doUpload", "(Ljava/lang/String;)V", "GetDoUpload_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandlerInvoker, VallaBex")]
		void DoUpload(string p0);

	}
}
