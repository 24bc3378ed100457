using Android.Runtime;
using IO.Intercom.Android.Sdk.Models;

namespace IO.Intercom.Android.Sdk.Conversation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/interface[@name='ReactionListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/ReactionListener", "", "IO.Intercom.Android.Sdk.Conversation.IReactionListenerInvoker")]
	public interface IReactionListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/interface[@name='ReactionListener']/method[@name='onReactionSelected' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Reaction']]"
		[global::Android.Runtime.Register ("onReactionSelected", "(Lio/intercom/android/sdk/models/Reaction;)V", "GetOnReactionSelected_Lio_intercom_android_sdk_models_Reaction_Handler:IO.Intercom.Android.Sdk.Conversation.IReactionListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnReactionSelected (Reaction p0);
	}
}
