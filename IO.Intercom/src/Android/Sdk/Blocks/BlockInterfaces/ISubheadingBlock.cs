using Android.Runtime;
using Android.Views;
using Java.Lang;

using Android.Text;
namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='SubheadingBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlockInvoker")]
	public interface ISubheadingBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='SubheadingBlock']/method[@name='addSubheading' and count(parameter)=5 and parameter[1][@type='android.text.Spanned'] and parameter[2][@type='io.intercom.android.sdk.blocks.BlockAlignment'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addSubheading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddSubheading (global::Android.Text.ISpanned p0, BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}
}
