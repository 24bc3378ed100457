using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalAttachmentBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlockInvoker")]
	public interface ILocalAttachmentBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalAttachmentBlock']/method[@name='addAttachment' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.BlockAttachment'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addAttachment", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddAttachment (IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
