using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LightWeightReplyBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlockInvoker")]
	public interface ILightWeightReplyBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LightWeightReplyBlock']/method[@name='addLWR' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addLWR", "(Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddLWR (string p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
