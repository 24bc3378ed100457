using Android.Runtime;

using IO.Intercom.Android.Sdk.Models;
namespace IO.Intercom.Android.Sdk.Homescreen {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/interface[@name='HomeClickListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/homescreen/HomeClickListener", "", "IO.Intercom.Android.Sdk.Homescreen.IHomeClickListenerInvoker")]
	public interface IHomeClickListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/interface[@name='HomeClickListener']/method[@name='onCloseClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCloseClicked", "()V", "GetOnCloseClickedHandler:IO.Intercom.Android.Sdk.Homescreen.IHomeClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnCloseClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/interface[@name='HomeClickListener']/method[@name='onConversationClicked' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Conversation']]"
		[global::Android.Runtime.Register ("onConversationClicked", "(Lio/intercom/android/sdk/models/Conversation;)V", "GetOnConversationClicked_Lio_intercom_android_sdk_models_Conversation_Handler:IO.Intercom.Android.Sdk.Homescreen.IHomeClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnConversationClicked (global::IO.Intercom.Android.Sdk.Models.Conversation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/interface[@name='HomeClickListener']/method[@name='onNewConversationClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onNewConversationClicked", "()V", "GetOnNewConversationClickedHandler:IO.Intercom.Android.Sdk.Homescreen.IHomeClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnNewConversationClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/interface[@name='HomeClickListener']/method[@name='onReloadClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReloadClicked", "()V", "GetOnReloadClickedHandler:IO.Intercom.Android.Sdk.Homescreen.IHomeClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnReloadClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/interface[@name='HomeClickListener']/method[@name='onSeePreviousClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSeePreviousClicked", "()V", "GetOnSeePreviousClickedHandler:IO.Intercom.Android.Sdk.Homescreen.IHomeClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnSeePreviousClicked ();
	}
}
