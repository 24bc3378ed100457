using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Intercom.Composer.Input {
	/// <summary>
	/// An interface for providing custom icons and drawables.
	/// </summary>
	/// <java-name>
    /// com/intercom/composer/input/IconProvider
    /// </java-name>
	[global::Android.Runtime.Register ("com/intercom/composer/input/IconProvider", "", "Com.Intercom.Composer.Input.IIconProviderInvoker")]
	public interface IIconProvider : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// getIconDrawable
		/// </java-name>
		[global::Android.Runtime.Register ("getIconDrawable", "(Ljava/lang/String;Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "GetGetIconDrawable_Ljava_lang_String_Landroid_content_Context_Handler:Com.Intercom.Composer.Input.IIconProviderInvoker, AndroidComposerAarBinding")]
		global::Android.Graphics.Drawables.Drawable GetIconDrawable (string p0, global::Android.Content.Context p1);

	}
}
