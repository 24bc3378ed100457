using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='VideoBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlockInvoker")]
	public interface IVideoBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='VideoBlock']/method[@name='addVideo' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.intercom.android.sdk.blocks.VideoProvider'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addVideo", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/VideoProvider;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddVideo (string p0, VideoProvider p1, string p2, bool p3, bool p4, global::Android.Views.ViewGroup p5);
	}
}
