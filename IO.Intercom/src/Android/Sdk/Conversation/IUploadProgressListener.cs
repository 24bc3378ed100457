using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Conversation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/interface[@name='UploadProgressListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/UploadProgressListener", "", "IO.Intercom.Android.Sdk.Conversation.IUploadProgressListenerInvoker")]
	public interface IUploadProgressListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/interface[@name='UploadProgressListener']/method[@name='uploadNotice' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("uploadNotice", "(B)V", "GetUploadNotice_BHandler:IO.Intercom.Android.Sdk.Conversation.IUploadProgressListenerInvoker, IntercomSdkBase51AarBinding")]
		void UploadNotice (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/interface[@name='UploadProgressListener']/method[@name='uploadStarted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uploadStarted", "()V", "GetUploadStartedHandler:IO.Intercom.Android.Sdk.Conversation.IUploadProgressListenerInvoker, IntercomSdkBase51AarBinding")]
		void UploadStarted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/interface[@name='UploadProgressListener']/method[@name='uploadStopped' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uploadStopped", "()V", "GetUploadStoppedHandler:IO.Intercom.Android.Sdk.Conversation.IUploadProgressListenerInvoker, IntercomSdkBase51AarBinding")]
		void UploadStopped ();
	}
}
