/*
 * Wraps a Java object of the TwitterBlock interface so managed code can call its addTwitterButton
 * method, and also converts Java-side calls into managed ones. The constructor checks the handle's
 * class and keeps a global reference to the object's actual class in class_ref. AddTwitterButton
 * resolves the method ID against that class once, packs the string, peer handles and flags into a
 * JValue array, and wraps the returned local reference as a View. In the other direction, the
 * lazily built delegate wraps n_AddTwitterButton, which turns raw handles into managed objects
 * before calling the interface. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock", DoNotGenerateAcw = true)]
	internal class ITwitterBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is taken in the
		/// constructor, used for method-ID lookups, and deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the interface itself as resolved by _members. Validate checks instances
		/// against it, not against class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class captured in the constructor, which is IntPtr.Zero once
		/// Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface. The transfer argument
		/// decides whether the handle's reference is taken over.
		/// </summary>
		new public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (handle, transfer);
		}
		/// <summary>
		/// Runs as the base-constructor argument, before any peer exists. A handle of the wrong
		/// class therefore fails with an InvalidCastException naming the actual Java class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.TwitterBlock"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base disposal and then zeroed, so a
		/// repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// GetObjectClass yields a local reference that lives only in the current JNI frame. It is
		/// promoted to a global one, and the local is freed at once.
		/// </summary>
		public ITwitterBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path. It is built on first request and returned
		/// unchanged afterwards.
		/// </summary>
		static Delegate cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		static Delegate GetAddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			// After the env and this pointers, the Func shape follows the Java signature: String,
			// BlockAlignment, two booleans (the ZZ), ViewGroup, and a returned object handle.
			if (cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Incoming handles belong to the Java caller, so each conversion uses DoNotTransfer and
		/// leaves them intact. The View result is returned as a new local reference.
		/// </summary>
		static IntPtr n_AddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddTwitterButton (p0, p1, p2, p3, p4);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Cached method ID. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		public unsafe global::Android.Views.View AddTwitterButton (string p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			// The descriptor must match the Java method exactly (String, BlockAlignment, boolean,
			// boolean, ViewGroup returning View), or the lookup fails.
			if (id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addTwitterButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// This Java string is a local reference owned by this method and is deleted after the
			// call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Holds five slots in Java parameter order. A null managed peer is passed as a zero
			// handle, which Java receives as null.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Android.Runtime.JValue (p2);
			__args [3] = new global::Android.Runtime.JValue (p3);
			__args [4] = new global::Android.Runtime.JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// TransferLocalRef gives the returned local reference to the managed View wrapper, so
			// it is not deleted here.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			// The string is freed only after CallObjectMethod returns, because the Java method
			// reads it during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock", typeof (ITwitterBlockInvoker));
	}

}
