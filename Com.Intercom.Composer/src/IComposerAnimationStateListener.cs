namespace Com.Intercom.Composer {
	/// <java-name>
	/// com/intercom/composer/ComposerAnimationStateListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/intercom/composer/ComposerAnimationStateListener", "", "Com.Intercom.Composer.IComposerAnimationStateListenerInvoker")]
	public interface IComposerAnimationStateListener : global::Android.Runtime.IJavaObject {


		/// <summary>
		/// Called when the animation state changes.
		/// </summary>
		/// <java-name>
		/// onAnimationStateChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onAnimationStateChanged", "(Lcom/intercom/composer/animation/AnimationStatus;)V", "GetOnAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_Handler:Com.Intercom.Composer.IComposerAnimationStateListenerInvoker, AndroidComposerAarBinding")]
		void OnAnimationStateChanged (global::Com.Intercom.Composer.Animation.AnimationStatus p0);

		/// <java-name>
		/// setSendButtonVisibility
		/// </java-name>
		[global::Android.Runtime.Register ("setSendButtonVisibility", "(I)V", "GetSetSendButtonVisibility_IHandler:Com.Intercom.Composer.IComposerAnimationStateListenerInvoker, AndroidComposerAarBinding")]
		void SetSendButtonVisibility (int p0);

	}

}
