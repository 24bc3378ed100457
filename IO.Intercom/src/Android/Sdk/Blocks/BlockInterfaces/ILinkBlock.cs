using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LinkBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlockInvoker")]
	public interface ILinkBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkBlock']/method[@name='addLinkBlock' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.Link'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addLinkBlock", "(Lio/intercom/android/sdk/blocks/models/Link;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddLinkBlock (IO.Intercom.Android.Sdk.Blocks.Models.Link p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
