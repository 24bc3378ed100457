using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ConversationRatingBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlockInvoker")]
	public interface IConversationRatingBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ConversationRatingBlock']/method[@name='addConversationRatingBlock' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.ConversationRating'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addConversationRatingBlock", "(Lio/intercom/android/sdk/blocks/models/ConversationRating;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddConversationRatingBlock (IO.Intercom.Android.Sdk.Blocks.Models.ConversationRating p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
