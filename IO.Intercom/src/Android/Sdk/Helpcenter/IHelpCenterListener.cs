using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Helpcenter {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.helpcenter']/interface[@name='HelpCenterListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/helpcenter/HelpCenterListener", "", "IO.Intercom.Android.Sdk.Helpcenter.IHelpCenterListenerInvoker")]
	public interface IHelpCenterListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.helpcenter']/interface[@name='HelpCenterListener']/method[@name='onWebViewFinishedLoad' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onWebViewFinishedLoad", "()V", "GetOnWebViewFinishedLoadHandler:IO.Intercom.Android.Sdk.Helpcenter.IHelpCenterListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnWebViewFinishedLoad ();
	}
}
