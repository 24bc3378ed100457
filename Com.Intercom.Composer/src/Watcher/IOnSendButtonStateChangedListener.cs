using Android.Runtime;
using Java.Lang;

namespace Com.Intercom.Composer.Watcher {
	/// <java-name>
	/// com/intercom/composer/watcher/OnSendButtonStateChangedListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/intercom/composer/watcher/OnSendButtonStateChangedListener", "", "Com.Intercom.Composer.Watcher.IOnSendButtonStateChangedListenerInvoker")]
	public interface IOnSendButtonStateChangedListener : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// animateSendButtonVisibility
		/// </java-name>
		[global::Android.Runtime.Register ("animateSendButtonVisibility", "(Z)V", "GetAnimateSendButtonVisibility_ZHandler:Com.Intercom.Composer.Watcher.IOnSendButtonStateChangedListenerInvoker, AndroidComposerAarBinding")]
		void AnimateSendButtonVisibility (bool p0);

	}
}
