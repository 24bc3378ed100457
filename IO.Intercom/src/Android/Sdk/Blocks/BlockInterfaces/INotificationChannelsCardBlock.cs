using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='NotificationChannelsCardBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlockInvoker")]
	public interface INotificationChannelsCardBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='NotificationChannelsCardBlock']/method[@name='addNotificationChannelsCardBlock' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.NotificationChannelsCard'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addNotificationChannelsCardBlock", "(Lio/intercom/android/sdk/blocks/models/NotificationChannelsCard;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddNotificationChannelsCardBlock (IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
