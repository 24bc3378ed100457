using Android.Runtime;
using Android.Views;
using Java.Lang;

using Android.Text;
namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='CodeBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/CodeBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlockInvoker")]
	public interface ICodeBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='CodeBlock']/method[@name='addCode' and count(parameter)=4 and parameter[1][@type='android.text.Spanned'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addCode", "(Landroid/text/Spanned;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddCode (global::Android.Text.ISpanned p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
