/*
 * Binds a Java callback that takes no arguments and is called when an input option is selected, so
 * .NET code can react through one method.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Intercom.Composer.Input.Text.Options {
	/// <summary>
	/// Links this interface to its Java type and names the invoker class used to call Java-side
	/// implementations from .NET.
	/// </summary>
	[global::Android.Runtime.Register ("com/intercom/composer/input/text/options/InputOptionClickListener", "", "Com.Intercom.Composer.Input.Text.Options.IInputOptionClickListenerInvoker")]
	public interface IInputOptionClickListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Called when an input options has been selected.
		/// </summary>
		/// <java-name>
		/// onInputOptionClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onInputOptionClicked", "()V", "GetOnInputOptionClickedHandler:Com.Intercom.Composer.Input.Text.Options.IInputOptionClickListenerInvoker, AndroidComposerAarBinding")]
		void OnInputOptionClicked ();

	}
}
