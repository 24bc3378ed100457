/*
 * Binds a Java interface with a single download operation that takes one string argument and
 * returns void. Managed code reaches it through the invoker type named in Register.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{

	/// <summary>
	/// id: com/jalrania/android/sdk/imagehandler/ICLDownloadHandler
	/// </summary>
	[Register("com/jalrania/android/sdk/imagehandler/ICLDownloadHandler", "", "Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandlerInvoker")]
	public interface ICLDownloadHandler : global::Android.Runtime.IJavaObject
	{

		[Register("doDownload", "(Ljava/lang/String;)V", "GetDoDownload_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandlerInvoker, VallaBex")]
		void DoDownload(string p0);

	}
}
