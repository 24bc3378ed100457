/*
 * Declares the managed form of a Java click-listener interface for buttons, which Java
 * implementations reach through the named Invoker class.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/interface[@name='ButtonClickListener']"
	[Register ("io/intercom/android/sdk/blocks/ButtonClickListener", "", "IO.Intercom.Android.Sdk.Blocks.IButtonClickListenerInvoker")]
	public interface IButtonClickListener : IJavaObject, IDisposable {
		/// <summary>
		/// "V" means void; the String argument arrives as p1.
		/// </summary>
		[Register ("onButtonClicked", "(Landroid/view/View;Ljava/lang/String;)V", "GetOnButtonClicked_Landroid_view_View_Ljava_lang_String_Handler:IO.Intercom.Android.Sdk.Blocks.IButtonClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnButtonClicked (global::Android.Views.View p0, string p1);

		/// <summary>
		/// "()Z": takes no arguments and returns a Java boolean.
		/// </summary>
		[Register ("shouldHandleClicks", "()Z", "GetShouldHandleClicksHandler:IO.Intercom.Android.Sdk.Blocks.IButtonClickListenerInvoker, IntercomSdkBase51AarBinding")]
		bool ShouldHandleClicks ();

	}
}
