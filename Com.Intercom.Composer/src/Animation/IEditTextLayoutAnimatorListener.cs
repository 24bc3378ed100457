using Android.Runtime;
using Java.Lang;

namespace Com.Intercom.Composer.Animation {
	/// <java-name>
    /// com/intercom/composer/animation/EditTextLayoutAnimatorListener
    /// </java-name>
	[global::Android.Runtime.Register ("com/intercom/composer/animation/EditTextLayoutAnimatorListener", "", "Com.Intercom.Composer.Animation.IEditTextLayoutAnimatorListenerInvoker")]
	public interface IEditTextLayoutAnimatorListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Called when the animation ends.
		/// </summary>
		/// <java-name>
		/// onEditTextLayoutAnimationEnd
		/// </java-name>
		[global::Android.Runtime.Register ("onEditTextLayoutAnimationEnd", "(Lcom/intercom/composer/animation/AnimationStatus;)V", "GetOnEditTextLayoutAnimationEnd_Lcom_intercom_composer_animation_AnimationStatus_Handler:Com.Intercom.Composer.Animation.IEditTextLayoutAnimatorListenerInvoker, AndroidComposerAarBinding")]
		void OnEditTextLayoutAnimationEnd (global::Com.Intercom.Composer.Animation.AnimationStatus p0);
	}
}
