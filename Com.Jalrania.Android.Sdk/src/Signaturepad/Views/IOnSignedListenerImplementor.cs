/*
 * Java listener object whose three callbacks raise the matching EventHandler fields, passing the
 * stored sender and new EventArgs, so Java signature-pad callbacks surface as .NET events.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Views {
	[global::Android.Runtime.Register ("mono/com/jalrania/android/sdk/signaturepad/views/OnSignedListenerImplementor")]
	internal sealed class IOnSignedListenerImplementor : global::Java.Lang.Object, IOnSignedListener {

		object sender;

		public EventHandler OnClearHandler;
		public EventHandler OnSignedHandler;
		public EventHandler OnStartSigningHandler;

		public IOnSignedListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/jalrania/android/sdk/signaturepad/views/OnSignedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java ()V constructor on the object allocated in the base call, before
			// sender is stored.
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnClear ()
		{
			// Copying the field first means that if the handler is removed after the null check,
			// the delegate being invoked is still the valid copy.
			var __h = OnClearHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnSigned ()
		{
			var __h = OnSignedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnStartSigning ()
		{
			var __h = OnStartSigningHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IOnSignedListenerImplementor value)
		{
			// True only when none of the three handlers is set.
			return value.OnClearHandler == null && value.OnSignedHandler == null && value.OnStartSigningHandler == null;
		}
	}
}
