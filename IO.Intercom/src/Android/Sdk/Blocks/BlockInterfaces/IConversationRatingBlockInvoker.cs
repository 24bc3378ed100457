/*
 * Wraps a Java object that implements the conversation-rating block interface so managed code can
 * call its addConversationRatingBlock method, and lets Java reach a managed implementation through
 * the static callback pair. The constructor first checks the handle against the interface class.
 * It then keeps a global reference to the object's own runtime class, which is used for method-ID
 * lookup and ThresholdClass and is released in Dispose. Outgoing calls pack the arguments into a
 * JValue array, invoke the cached method ID and adopt the returned local reference as a managed
 * View. Incoming calls turn borrowed handles into managed peers, run the managed method and hand
 * back a fresh local reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>io/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock", DoNotGenerateAcw=true)]
	internal class IConversationRatingBlockInvoker : Java.Lang.Object, IConversationRatingBlock {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; java_class_ref and ThresholdType both
		/// read from it, and JniPeerMembers exposes it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock", typeof (IConversationRatingBlockInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set once in the constructor and
		/// zeroed in Dispose; method IDs are resolved against it, so it must stay valid for as long
		/// as AddConversationRatingBlock can be called.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the interface class itself rather than of the object's class; Validate tests
		/// instances against this.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface fails with InvalidCastException before any peer is built; the message names
		/// the object's actual Java class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.ConversationRatingBlock"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because zeroing it makes a repeated
		/// Dispose skip DeleteGlobalRef; the base object is disposed afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one so it outlives
		/// the current JNI call, and the local one is deleted at once so it does not hold a
		/// local-reference slot.
		/// </summary>
		public IConversationRatingBlockInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate shared by all instances, built on first request and then reused.
		/// </summary>
		static Delegate cb_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_AddConversationRatingBlock with JNINativeWrapper; the Func parameters are
		/// JNI env, this, rating, two booleans and container, and it returns a View handle.
		/// </summary>
		static Delegate GetAddConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_ == null)
				cb_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_);
			return cb_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Handles arrive owned by the Java caller, hence DoNotTransfer for each wrap, while the
		/// booleans pass through unchanged; the managed result goes back as a new local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_AddConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.Models.ConversationRating p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.ConversationRating> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddConversationRatingBlock (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID, resolved on first use against class_ref and reused afterwards; zero means
		/// not yet looked up.
		/// </summary>
		IntPtr id_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// The descriptor (ConversationRating, boolean, boolean, ViewGroup) returning View fixes
		/// the order of __args slots 0 to 3, so parameter order here must match that string.
		/// </summary>
		public unsafe global::Android.Views.View AddConversationRatingBlock (global::IO.Intercom.Android.Sdk.Blocks.Models.ConversationRating p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			if (id_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addConversationRatingBlock", "(Lio/intercom/android/sdk/blocks/models/ConversationRating;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [4];
			// A null managed argument is sent as a Java null, IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// CallObjectMethod yields a local reference; TransferLocalRef lets the returned View
			// take it over and release it, and a null result comes back as null.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addConversationRatingBlock_Lio_intercom_android_sdk_blocks_models_ConversationRating_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
