/*
 * Declares the managed form of a Java interface whose single method builds an Android View for a
 * list of BlockAttachment items inside a given ViewGroup; the Register attribute names the Java
 * interface and the Invoker class that wraps Java implementations.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='AttachmentListBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlockInvoker")]
	public interface IAttachmentListBlock : IJavaObject, IDisposable {
		/// <summary>
		/// In the JNI signature the IList maps to java.util.List, and the two bools map to Java
		/// booleans (ZZ).
		/// </summary>
		[Register ("addAttachmentList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddAttachmentList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddAttachmentList (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);

	}
}
