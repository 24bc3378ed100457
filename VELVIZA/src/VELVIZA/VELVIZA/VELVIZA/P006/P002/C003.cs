/*
 * Wraps a Java class so managed code can call three static overloads through JNI. Each overload
 * packs its arguments into a JValue array, calls the Java method and wraps the returned reference
 * as a managed object. All overloads share the cached class reference from class_ref, and each
 * looks up its own method ID on first call and keeps it. Local references made for strings and
 * maps are deleted after the call, and managed wrappers passed in stay alive until Java has
 * returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P006.P002
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p006.p002']/class[@name='c003']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p006/p002/c003", DoNotGenerateAcw=true)]
	public sealed partial class C003 : global::Java.Lang.Object {


		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use, so later reads of
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p006/p002/c003", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C003); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether to take ownership of
		/// the handle or only borrow it.
		/// </summary>
		internal C003 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Stays zero until the first M001(string) call stores the method ID, so later calls skip
		/// the lookup.
		/// </summary>
		static IntPtr id_m001_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.p002']/class[@name='c003']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("m001", "(Ljava/lang/String;)Lp001/velviza/velviza/p006/velviza/c003;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M001 (string p0)
		{
			if (id_m001_Ljava_lang_String_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/String;)Lp001/velviza/velviza/p006/velviza/c003;");
			// Creates a JNI local reference to a Java copy of the string, which is deleted once
			// the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to the wrapper, so it is not
			// deleted here; a null Java result becomes null.
			global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.p002']/class[@name='c003']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velviza.velviza.velviza.p006.velviza.c001']]"
		[Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/p006/velviza/c001;)Lp001/velviza/velviza/p006/p002/c006;", "")]
		public static unsafe C006 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 p1)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/p006/velviza/c001;)Lp001/velviza/velviza/p006/p002/c006;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally releases the string reference even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				C006 __ret = global::Java.Lang.Object.GetObject<C006> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the call has returned, so finalization cannot release
				// its Java handle while Java may still use it.
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.p002']/class[@name='c003']/method[@name='m001' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velviza.velviza.velviza.p006.velviza.c001'] and parameter[3][@type='java.util.Map&lt;velviza.velviza.velviza.p006.p002.c007, java.lang.Object&gt;']]"
		[Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/p006/velviza/c001;Ljava/util/Map;)Lp001/velviza/velviza/p006/p002/c006;", "")]
		public static unsafe C006 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 p1, IDictionary<C007, object> p2)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_Ljava_util_Map_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/p006/velviza/c001;Ljava/util/Map;)Lp001/velviza/velviza/p006/p002/c006;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Produces a local reference to a java.util.Map holding the entries of p2, which has
			// to be deleted after the call like the string.
			IntPtr native_p2 = JavaDictionary<C007, object>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				C006 __ret = global::Java.Lang.Object.GetObject<C006> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Ljava_lang_String_Lp001_velviza_velviza_p006_velviza_c001_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				// Both managed arguments are kept alive until after the call and the reference
				// cleanup, for the same reason as p1 in the two-argument overload.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
