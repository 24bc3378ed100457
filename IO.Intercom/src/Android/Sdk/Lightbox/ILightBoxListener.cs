using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Lightbox {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.lightbox']/interface[@name='LightBoxListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/lightbox/LightBoxListener", "", "IO.Intercom.Android.Sdk.Lightbox.ILightBoxListenerInvoker")]
	public interface ILightBoxListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.lightbox']/interface[@name='LightBoxListener']/method[@name='closeLightBox' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeLightBox", "()V", "GetCloseLightBoxHandler:IO.Intercom.Android.Sdk.Lightbox.ILightBoxListenerInvoker, IntercomSdkBase51AarBinding")]
		void CloseLightBox ();
	}
}
