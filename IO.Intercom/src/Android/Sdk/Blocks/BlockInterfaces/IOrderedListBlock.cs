using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='OrderedListBlock']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlockInvoker")]
	public interface IOrderedListBlock : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='OrderedListBlock']/method[@name='addOrderedList' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addOrderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddOrderedList (IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}
}
