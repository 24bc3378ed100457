/*
 * Declares the managed form of a Java interface whose one method builds a button View inside a
 * parent ViewGroup; Java objects implementing it are wrapped by the Invoker class named in the
 * Register attribute.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ButtonBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlockInvoker")]
	public interface IButtonBlock : IJavaObject, IDisposable {
		/// <summary>
		/// Arguments follow the signature order: two Java Strings, a BlockAlignment, two booleans,
		/// then the parent ViewGroup; the result is a View.
		/// </summary>
		[Register ("addButton", "(Ljava/lang/String;Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlockInvoker, IntercomSdkBase51AarBinding")]
		global::Android.Views.View AddButton (string p0, string p1, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p2, bool p3, bool p4, global::Android.Views.ViewGroup p5);

	}
}
