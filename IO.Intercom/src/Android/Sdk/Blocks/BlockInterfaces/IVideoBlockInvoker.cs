/*
 * Wraps a Java object of the VideoBlock interface so managed code can call addVideo, and converts
 * Java-side calls into calls on a managed implementation. The constructor validates the handle and
 * holds a global reference to its class, which AddVideo uses to resolve the method ID once. A call
 * creates two Java strings, packs six arguments in Java parameter order, wraps the returned View
 * and then deletes both strings. For calls coming from Java, the cached delegate wraps n_AddVideo,
 * which turns both strings, the VideoProvider and the ViewGroup into managed values. Dispose
 * deletes the class reference.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock", DoNotGenerateAcw = true)]
	internal class IVideoBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is needed for
		/// GetMethodID and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the VideoBlock interface class itself, taken from _members for Validate's
		/// instance check.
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
		/// Returns the instance's class reference, which is zero after disposal.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Typed lookup that returns an existing or new managed wrapper as the interface. The
		/// transfer argument controls ownership of the handle.
		/// </summary>
		new public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (handle, transfer);
		}
		/// <summary>
		/// Validation happens inside the base-constructor argument, so a handle of another class
		/// throws InvalidCastException and no peer is built for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.VideoBlock"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted before base disposal and zeroed, so disposal can repeat
		/// without a second delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// GetObjectClass returns a short-lived local reference. The code stores a global copy and
		/// drops the local immediately.
		/// </summary>
		public IVideoBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls. It is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
		static Delegate GetAddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler ()
		{
			// After env and this, the Func shape matches the Java signature: String,
			// VideoProvider, String, two booleans (the ZZ), ViewGroup, returning an object handle.
			if (cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == null)
				cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_);
			return cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// The two string handles are read separately: native_p0 into p0 and native_p2 into p2. All
		/// inputs use DoNotTransfer because the Java caller owns them.
		/// </summary>
		static IntPtr n_AddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4, IntPtr native_p5)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.VideoProvider p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.VideoProvider> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p5 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddVideo (p0, p1, p2, p3, p4, p5);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Cached addVideo method ID. IntPtr.Zero means it is not yet resolved.
		/// </summary>
		IntPtr id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
		public unsafe global::Android.Views.View AddVideo (string p0, global::IO.Intercom.Android.Sdk.Blocks.VideoProvider p1, string p2, bool p3, bool p4, global::Android.Views.ViewGroup p5)
		{
			// The descriptor has to match the Java method exactly (String, VideoProvider, String,
			// boolean, boolean, ViewGroup returning View), or the lookup fails.
			if (id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addVideo", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/VideoProvider;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Both strings become local references owned by this method and must be deleted after
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// Six slots in Java parameter order. The strings sit at indexes 0 and 2, around the
			// provider at index 1. A null provider or parent is passed as a zero handle.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Android.Runtime.JValue (native_p2);
			__args [3] = new global::Android.Runtime.JValue (p3);
			__args [4] = new global::Android.Runtime.JValue (p4);
			__args [5] = new global::Android.Runtime.JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			// TransferLocalRef makes the View wrapper the owner of the returned reference.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			// Both strings are freed only after CallObjectMethod returns, since Java reads them
			// during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Binds the VideoBlock Java interface name to this invoker type. java_class_ref,
		/// JniPeerMembers and ThresholdType all depend on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock", typeof (IVideoBlockInvoker));
	}

}
