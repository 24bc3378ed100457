/*
 * Declares the managed form of a Java listener notified when an image is clicked, wrapped for Java
 * implementations by the named Invoker class.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/interface[@name='ImageClickListener']"
	[Register ("io/intercom/android/sdk/blocks/ImageClickListener", "", "IO.Intercom.Android.Sdk.Blocks.IImageClickListenerInvoker")]
	public interface IImageClickListener : IJavaObject, IDisposable {
		/// <summary>
		/// The trailing II in the signature are two Java ints, bound to p3 and p4; the method
		/// returns void.
		/// </summary>
		[Register ("onImageClicked", "(Ljava/lang/String;Ljava/lang/String;Landroid/widget/ImageView;II)V", "GetOnImageClicked_Ljava_lang_String_Ljava_lang_String_Landroid_widget_ImageView_IIHandler:IO.Intercom.Android.Sdk.Blocks.IImageClickListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnImageClicked (string p0, string p1, global::Android.Widget.ImageView p2, int p3, int p4);

	}
}
