using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='TwitterBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlockInvoker")]
	public interface ITwitterBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='TwitterBlock']/method[@name='addTwitterButton' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.intercom.android.sdk.blocks.BlockAlignment'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addTwitterButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddTwitterButton (string p0, BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}
}
