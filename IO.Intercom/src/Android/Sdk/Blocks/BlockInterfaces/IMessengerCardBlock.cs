using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='MessengerCardBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/MessengerCardBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IMessengerCardBlockInvoker")]
	public interface IMessengerCardBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='MessengerCardBlock']/method[@name='addCard' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addCard", "(Ljava/lang/String;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IMessengerCardBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddCard (string p0, string p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}
}
