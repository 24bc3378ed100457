/*
 * Exposes a Java listener to .NET so that a handler receives the composer's send-button click,
 * with its single argument passed as a Java ICharSequence rather than a .NET string.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Intercom.Composer.Input.Text.Listener {
	/// <summary>
	/// Maps the interface to its Java type name, and names the invoker class that wraps Java-side
	/// implementations so they can be called from .NET.
	/// </summary>
	[global::Android.Runtime.Register ("com/intercom/composer/input/text/listener/OnSendButtonClickedListener", "", "Com.Intercom.Composer.Input.Text.Listener.IOnSendButtonClickedListenerInvoker")]
	public interface IOnSendButtonClickedListener : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// onSendButtonClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onSendButtonClicked", "(Ljava/lang/CharSequence;)V", "GetOnSendButtonClicked_Ljava_lang_CharSequence_Handler:Com.Intercom.Composer.Input.Text.Listener.IOnSendButtonClickedListenerInvoker, AndroidComposerAarBinding")]
		void OnSendButtonClicked (global::Java.Lang.ICharSequence p0);

	}
}
