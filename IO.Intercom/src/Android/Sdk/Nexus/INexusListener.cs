using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Nexus {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/interface[@name='NexusListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusListener", "", "IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker")]
	public interface INexusListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/interface[@name='NexusListener']/method[@name='notifyEvent' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.nexus.NexusEvent']]"
		[global::Android.Runtime.Register ("notifyEvent", "(Lio/intercom/android/sdk/nexus/NexusEvent;)V", "GetNotifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_Handler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomSdkBase51AarBinding")]
		void NotifyEvent (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/interface[@name='NexusListener']/method[@name='onConnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnect", "()V", "GetOnConnectHandler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnConnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/interface[@name='NexusListener']/method[@name='onConnectFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onConnectFailed", "()V", "GetOnConnectFailedHandler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnConnectFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/interface[@name='NexusListener']/method[@name='onShutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onShutdown", "()V", "GetOnShutdownHandler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnShutdown ();
	}
}
