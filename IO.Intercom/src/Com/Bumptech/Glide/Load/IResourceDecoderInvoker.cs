/*
 * Bridges ResourceDecoder.decode(Object, int, int, Options), which returns a Resource, in both
 * directions. Java calls arrive through n_Decode, which wraps its arguments, runs the managed
 * Decode and returns a local JNI reference to the result. Managed calls go through Decode, which
 * packs four JNI values, calls the Java method through the method ID found on class_ref and wraps
 * the returned object as an IResource. The method ID is cached per instance, and the callback
 * delegate is cached in a static field.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Bumptech.Glide.Load {
	internal partial class IResourceDecoderInvoker {

		/// <summary>
		/// Static cache of the native callback delegate. The Register attribute on Decode names its
		/// getter.
		/// </summary>
		static Delegate cb_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_;
		IntPtr id_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_;
		static Delegate GetDecode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_Handler ()
		{
			// Wraps n_Decode only on the first request, and later requests reuse the same
			// delegate.
			if (cb_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_ == null)
				cb_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_Decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_);
			return cb_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_;
		}

		/// <summary>
		/// p1 and p2 arrive as plain ints and pass through unchanged. Only the receiver, p0 and p3
		/// are looked up as peers, without taking handle ownership.
		/// </summary>
		static IntPtr n_Decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder __this = global::Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IO.Intercom.Com.Bumptech.Glide.Load.Options p3 = global::Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Options> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the Java side
			// receives as the decode return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (p0, p1, p2, p3));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.bumptech.glide.load']/interface[@name='ResourceDecoder']/method[@name='decode' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='io.intercom.com.bumptech.glide.load.Options']]"
		[Register ("decode", "(Ljava/lang/Object;IILio/intercom/com/bumptech/glide/load/Options;)Lio/intercom/com/bumptech/glide/load/engine/Resource;", "GetDecode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_Handler")]
		public unsafe IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource Decode (Java.Lang.Object p0, int p1, int p2, IO.Intercom.Com.Bumptech.Glide.Load.Options p3)
		{
			if (id_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_ == IntPtr.Zero)
				id_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljava/lang/Object;IILio/intercom/com/bumptech/glide/load/Options;)Lio/intercom/com/bumptech/glide/load/engine/Resource;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Argument slots follow the Java signature order of object, int, int, Options. A null
			// p3 is passed as a null reference.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so it is not deleted here. Only p0's local reference is freed afterward.
			var __rm = global::Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_decode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}
#pragma warning restore 0169

	}
}
