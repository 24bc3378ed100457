using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalImageBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlockInvoker")]
	public interface ILocalImageBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalImageBlock']/method[@name='addImage' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='io.intercom.android.sdk.blocks.BlockAlignment'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addImage", "(Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddImage (string p0, int p1, int p2, BlockAlignment p3, bool p4, bool p5, global::Android.Views.ViewGroup p6);
	}
}
