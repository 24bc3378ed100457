/*
 * Bridges the Java ResourceDecoder.handles(Object, Options) call in both directions. Java callers
 * reach the managed implementation through a cached native callback. Managed callers reach the
 * Java implementation through a JNI boolean call. The method ID is looked up lazily against
 * class_ref, the per-instance class reference set in the constructor, and is then cached on the
 * instance.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Bumptech.Glide.Load {
	internal partial class IResourceDecoderInvoker {

		/// <summary>
		/// Callback delegate held in a static field and shared by every instance. The Register
		/// attribute on Handles names the getter that returns it.
		/// </summary>
		static Delegate cb_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_;
		IntPtr id_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_;
		static Delegate GetHandles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_Handler ()
		{
			// The wrapper around n_Handles is built only on the first request, and later requests
			// return that same delegate.
			if (cb_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_ == null)
				cb_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_);
			return cb_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the receiver and both arguments as managed peers without
		/// taking ownership of their JNI handles, then forwards to the managed Handles and returns
		/// its boolean unchanged.
		/// </summary>
		static bool n_Handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder __this = global::Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IO.Intercom.Com.Bumptech.Glide.Load.Options p1 = global::Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Options> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Handles (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.bumptech.glide.load']/interface[@name='ResourceDecoder']/method[@name='handles' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.intercom.com.bumptech.glide.load.Options']]"
		[Register ("handles", "(Ljava/lang/Object;Lio/intercom/com/bumptech/glide/load/Options;)Z", "GetHandles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_Handler")]
		public unsafe bool Handles (Java.Lang.Object p0, IO.Intercom.Com.Bumptech.Glide.Load.Options p1)
		{
			// The method ID is resolved against the object's own runtime class in class_ref, not
			// the interface, and reused on every later call.
			if (id_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_ == IntPtr.Zero)
				id_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_ = JNIEnv.GetMethodID (class_ref, "handles", "(Ljava/lang/Object;Lio/intercom/com/bumptech/glide/load/Options;)Z");
			// p0 gets a new local reference that has to be released after the call, while p1
			// passes its existing Handle, or a null reference when p1 is null.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_handles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_, __args);
			// Frees the local reference made for p0, so repeated calls do not build up JNI local
			// references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}
#pragma warning restore 0169

	}
}
