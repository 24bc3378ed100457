/*
 * Wraps a Java object that implements the heading block interface so managed code can call
 * addHeading, and exposes a static callback path through which Java can invoke a managed
 * implementation. The constructor rejects handles whose object does not implement the interface.
 * It then holds a global reference to the object's runtime class for method lookup and
 * ThresholdClass, and Dispose deletes it. addHeading passes the spanned text, alignment, two flags
 * and container as five JValues to the cached method ID and adopts the returned View. The callback
 * side wraps the borrowed handles, calls the managed AddHeading and returns the View as a fresh
 * local reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock", DoNotGenerateAcw=true)]
	internal class IHeadingBlockInvoker : Java.Lang.Object, IHeadingBlock {
		/// <summary>
		/// Peer metadata tied to the Java interface name; java_class_ref, ThresholdType and the
		/// JniPeerMembers override all come from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock", typeof (IHeadingBlockInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class; created in the constructor,
		/// used to resolve method IDs and released in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle for the interface class, against which Validate checks each incoming object.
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

		public static new global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a mismatched handle throws
		/// InvalidCastException with the object's actual class name before the peer exists.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.HeadingBlock"));
			return handle;
		}

		/// <summary>
		/// class_ref is freed and zeroed before base disposal, so calling Dispose twice deletes the
		/// global reference only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		/// <summary>
		/// The class reference from GetObjectClass is local to the current JNI frame; it is
		/// promoted to a global reference and the local one is deleted immediately.
		/// </summary>
		public IHeadingBlockInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate for the Java-to-managed callback, created lazily and then reused.
		/// </summary>
		static Delegate cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate on first use; its Func takes env, this, spanned
		/// text, alignment, two booleans and container and returns a View handle.
		/// </summary>
		static Delegate GetAddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Handles belong to the Java caller, so each wrap uses DoNotTransfer; the managed View is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The spanned text is wrapped through the ISpanned interface type rather than a
			// concrete class.
			global::Android.Text.ISpanned p0 = global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddHeading (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, zero until the first call resolves it against class_ref.
		/// </summary>
		IntPtr id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// The descriptor (Spanned, BlockAlignment, boolean, boolean, ViewGroup) returning View
		/// fixes the slot order of __args; the interface-typed text is cast to Java.Lang.Object to
		/// obtain its handle.
		/// </summary>
		public unsafe global::Android.Views.View AddHeading (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			if (id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addHeading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [5];
			// Each object argument maps null to a Java null, IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The local reference from CallObjectMethod is taken over by the returned View through
			// TransferLocalRef; a null result gives null.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
