/*
 * Wraps a Java object that implements the image block interface so managed code can call addImage,
 * and provides the static callback pair that lets Java reach a managed implementation. The
 * constructor validates the handle against the interface class and keeps a global reference to the
 * object's runtime class, used for method-ID lookup and ThresholdClass and freed in Dispose.
 * addImage turns two managed strings into temporary Java strings, packs eight JValues in
 * descriptor order, calls the cached method ID and frees both strings afterwards. The callback
 * path converts the borrowed handles and strings into managed values, runs the managed AddImage
 * and returns the View as a new local reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock", DoNotGenerateAcw=true)]
	internal class IImageBlockInvoker : Java.Lang.Object, IImageBlock {
		/// <summary>
		/// Peer metadata for the Java interface name, read by java_class_ref, ThresholdType and the
		/// JniPeerMembers override.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock", typeof (IImageBlockInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it backs method-ID lookup, is
		/// set in the constructor and is deleted in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the interface class, used by Validate to test incoming objects.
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

		public static new global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (handle, transfer);
		}

		/// <summary>
		/// Because it runs in the base-constructor call, a handle to an object that does not
		/// implement the interface throws InvalidCastException naming its real class before any
		/// peer is made.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.ImageBlock"));
			return handle;
		}

		/// <summary>
		/// After the global class reference is freed it is set to zero, so a repeated Dispose skips
		/// the delete; base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		/// <summary>
		/// GetObjectClass gives a frame-local reference, so it is copied to a global reference and
		/// the local one is released immediately.
		/// </summary>
		public IImageBlockInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for the Java-to-managed callback, shared across instances and filled on
		/// first request.
		/// </summary>
		static Delegate cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the JNINativeWrapper delegate; its Func covers env, this, two strings,
		/// two ints, alignment, two booleans and container, returning a View handle.
		/// </summary>
		static Delegate GetAddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Ints and booleans arrive as plain values; the handles are owned by the Java caller and
		/// wrapped with DoNotTransfer, and the managed View goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4, bool p5, bool p6, IntPtr native_p7)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p4 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p7 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddImage (p0, p1, p2, p3, p4, p5, p6, p7);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, resolved on the first call against class_ref and zero until then.
		/// </summary>
		IntPtr id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// The descriptor (String, String, int, int, BlockAlignment, boolean, boolean, ViewGroup)
		/// returning View matches __args slots 0 to 7; for example "II" maps to slots 2 and 3 and
		/// "ZZ" to slots 5 and 6.
		/// </summary>
		public unsafe global::Android.Views.View AddImage (string p0, string p1, int p2, int p3, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p4, bool p5, bool p6, global::Android.Views.ViewGroup p7)
		{
			if (id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addImage", "(Ljava/lang/String;Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Two temporary Java strings are created for the call and must be freed after it
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Eight slots, one per parameter in descriptor order.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The two int arguments are passed as JNI int values without conversion.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			// TransferLocalRef hands the returned local reference to the managed View, which
			// releases it; a null result becomes null.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			// Both temporary Java string references are released once the Java method has
			// returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
