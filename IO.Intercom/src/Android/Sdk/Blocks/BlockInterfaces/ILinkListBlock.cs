using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkListBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LinkListBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkListBlockInvoker")]
	public interface ILinkListBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkListBlock']/method[@name='addLinkListBlock' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.LinkList'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addLinkListBlock", "(Lio/intercom/android/sdk/blocks/models/LinkList;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddLinkListBlock_Lio_intercom_android_sdk_blocks_models_LinkList_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkListBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddLinkListBlock (IO.Intercom.Android.Sdk.Blocks.Models.LinkList p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
