using System;
using Android.Runtime;

namespace Com.Intercom.Composer.Input.Text.Listener {
	/// <summary>
	/// The listener object behind ComposerView.SendButtonClick: Java calls OnSendButtonClicked on
	/// it, and it raises Handler with the sender it was made for.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/intercom/composer/input/text/listener/OnSendButtonClickedListenerImplementor")]
	internal sealed partial class IOnSendButtonClickedListenerImplementor : global::Java.Lang.Object, IOnSendButtonClickedListener {

		object sender;

		public IOnSendButtonClickedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/intercom/composer/input/text/listener/OnSendButtonClickedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<SendButtonClickedEventArgs> Handler;
#pragma warning restore 0649

		public void OnSendButtonClicked (global::Java.Lang.ICharSequence p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new SendButtonClickedEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnSendButtonClickedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
