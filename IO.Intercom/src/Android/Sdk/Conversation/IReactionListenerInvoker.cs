/*
 * Lets managed code call a Java object that implements the ReactionListener interface, and lets
 * Java call into a managed implementation of it. The invoker checks the handle's Java class in
 * Validate before the base constructor takes the handle. It then keeps a global reference to the
 * object's own class and looks up the onReactionSelected method ID against that class on first
 * use. The static n_ callback runs the other way: it rebuilds managed wrappers for the Java
 * listener and reaction, then calls the managed OnReactionSelected. ReactionEventArgs carries a
 * single Reaction to event handlers.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Conversation {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/ReactionListener", DoNotGenerateAcw=true)]
	internal class IReactionListenerInvoker : global::Java.Lang.Object, IReactionListener {

		/// <summary>
		/// Shared by every invoker instance; java_class_ref reads the interface's class handle from
		/// it for the instance check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/conversation/ReactionListener", typeof (IReactionListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own class, not the interface class held in _members.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static IReactionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReactionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so a Java object that does not
			// implement the interface throws InvalidCastException naming both classes instead of
			// becoming a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.conversation.ReactionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip the delete instead of freeing
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IReactionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_;
#pragma warning disable 0169
		static Delegate GetOnReactionSelected_Lio_intercom_android_sdk_models_Reaction_Handler ()
		{
			// The delegate is created once and kept in a static field, so every later request
			// returns the same instance.
			if (cb_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_ == null)
				cb_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReactionSelected_Lio_intercom_android_sdk_models_Reaction_);
			return cb_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_;
		}

		static void n_OnReactionSelected_Lio_intercom_android_sdk_models_Reaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means Java still owns both references, so the wrappers must not
			// release them; the ! only silences the nullable warning and checks nothing.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.IReactionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Reaction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReactionSelected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_;
		public unsafe void OnReactionSelected (global::IO.Intercom.Android.Sdk.Models.Reaction? p0)
		{
			// Looked up by name and JNI signature (one Reaction argument, void result) on the
			// first call, then cached for this invoker's lifetime.
			if (id_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_ == IntPtr.Zero)
				id_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_ = JNIEnv.GetMethodID (class_ref, "onReactionSelected", "(Lio/intercom/android/sdk/models/Reaction;)V");
			JValue* __args = stackalloc JValue [1];
			// A null reaction is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onReactionSelected_Lio_intercom_android_sdk_models_Reaction_, __args);
		}
	}
	
	// event args
	public class ReactionEventArgs : System.EventArgs {
		private global::IO.Intercom.Android.Sdk.Models.Reaction p0;
		public ReactionEventArgs (global::IO.Intercom.Android.Sdk.Models.Reaction p0)
		{
			// Stores the reaction as given, without a null check; P0 hands back that same
			// reference.
			this.p0 = p0;
		}
		public global::IO.Intercom.Android.Sdk.Models.Reaction P0 {
			get { return p0; }
		}
	}
}
