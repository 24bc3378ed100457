/*
 * Wraps a Java object that implements the Facebook block interface so managed code can call
 * addFacebookButton, and lets Java call a managed implementation through the static callback pair.
 * Construction validates the handle against the interface class, then pins the object's runtime
 * class with a global reference. That reference serves method-ID lookup and ThresholdClass until
 * Dispose frees it. The outgoing call converts the string argument to a Java string, packs five
 * JValues, calls the cached method ID and frees the temporary string afterwards. The incoming path
 * reverses this: it reads borrowed handles into managed values, runs the managed method and
 * returns a new local reference to the resulting View.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>io/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock", DoNotGenerateAcw=true)]
	internal class IFacebookBlockInvoker : Java.Lang.Object, IFacebookBlock {
		/// <summary>
		/// Peer metadata for the Java interface name; it feeds java_class_ref, ThresholdType and
		/// the JniPeerMembers override.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock", typeof (IFacebookBlockInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; method IDs are looked
		/// up on it, so it is created in the constructor and released only in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// The interface class handle, used by Validate to check that an incoming object implements
		/// the interface.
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

		public static new global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so an incompatible handle throws
		/// InvalidCastException naming the object's real class and no peer is ever created for it.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.FacebookBlock"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same global
		/// reference again; base disposal follows.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		/// <summary>
		/// GetObjectClass returns a local reference valid only within the current native frame, so
		/// it is copied to a global reference and the local copy is released straight away.
		/// </summary>
		public IFacebookBlockInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed callback, filled on first request.
		/// </summary>
		static Delegate cb_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNINativeWrapper delegate once; its Func shape is env, this, text,
		/// alignment, two booleans and container, returning a View handle.
		/// </summary>
		static Delegate GetAddFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Every incoming handle is wrapped with DoNotTransfer because the Java caller keeps
		/// ownership; the returned View is converted to a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_AddFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddFacebookButton (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, resolved against class_ref on the first call and zero until then.
		/// </summary>
		IntPtr id_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Argument slots follow the descriptor (String, BlockAlignment, boolean, boolean,
		/// ViewGroup) returning View; for example the two booleans occupy slots 2 and 3, matching
		/// "ZZ" in the signature.
		/// </summary>
		public unsafe global::Android.Views.View AddFacebookButton (string p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			if (id_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addFacebookButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// A Java string is created from the managed text for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			// Null alignment or container is passed as a Java null, IntPtr.Zero.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The returned local reference is handed to the managed View with TransferLocalRef,
			// which releases it; a null result gives null.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary Java string is no longer needed once the call has returned, so its
			// local reference is freed here.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
