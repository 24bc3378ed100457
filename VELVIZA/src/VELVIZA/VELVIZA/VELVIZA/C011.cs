/*
 * Binds the sealed Java class velviza/velviza/velviza/c011, which implements IC020, with a
 * no-argument constructor and two m001 overloads that return a P003.C002 wrapper. Each overload
 * turns its string argument, and in the second its dictionary, into JNI local references. It then
 * makes a virtual Java call with a method ID cached on first use, and deletes those references in
 * a finally block so they are released even if the call throws. GC.KeepAlive keeps managed
 * arguments whose Java handles were passed along from being collected before the call ends.
 */
using System;
using Android.Runtime;
using VELVIZA.VELVIZA.VELVIZA.P003;

namespace VELVIZA.VELVIZA.VELVIZA
{

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c011']"
	[Register ("velviza/velviza/velviza/c011", DoNotGenerateAcw=true)]
	public sealed class C011 : Java.Lang.Object, IC020 {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c011']/constructor[@name='c011' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe C011 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// When the runtime type is not C011 itself, the Java object is created from that type,
			// using the same Start then Finish order.
			if (GetType () != typeof (C011)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			// The constructor ID is looked up once and cached in id_ctor for later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velviza.velviza.velviza.c001'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;II)Lp001/velviza/velviza/p003/c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.C001 p1, int p2, int p3)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;II)Lp001/velviza/velviza/p003/c002;");
			// NewString makes a local reference for p0 that must be deleted once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret;
			try {
				JValue* __jargs = stackalloc JValue [4];
				__jargs [0] = new JValue (native_p0);
				// p1 is passed as its existing Java handle with no new reference, which is why it
				// is kept alive below rather than deleted.
				__jargs [1] = new JValue (p1);
				__jargs [2] = new JValue (p2);
				__jargs [3] = new JValue (p3);
				// GetObject takes ownership of the returned local reference and yields the managed
				// C002 wrapper.
				__ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II, __jargs), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velviza.velviza.velviza.c001'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.util.Map']]"
		[Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;IILjava/util/Map;)Lp001/velviza/velviza/p003/c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.C001 p1, int p2, int p3, global::System.Collections.Generic.IDictionary<global::VELVIZA.VELVIZA.VELVIZA.C007, object> p4)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;IILjava/util/Map;)Lp001/velviza/velviza/p003/c002;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The dictionary of C007 keys and object values is turned into a Java Map local
			// reference, which is deleted along with p0's.
			IntPtr native_p4 = JavaDictionary<global::VELVIZA.VELVIZA.VELVIZA.C007, object>.ToLocalJniHandle (p4);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret;
			try {
				JValue* __jargs = stackalloc JValue [5];
				__jargs [0] = new JValue (native_p0);
				__jargs [1] = new JValue (p1);
				__jargs [2] = new JValue (p2);
				__jargs [3] = new JValue (p3);
				__jargs [4] = new JValue (native_p4);
				__ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_, __jargs), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are released whether the Java call returned normally or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			// p1 and p4 stay reachable until the Java call has used their handles.
			GC.KeepAlive (p1);
			GC.KeepAlive (p4);
			return __ret;
		}

		/// <summary>
		/// Class reference cache that FindClass fills on the first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c011", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C011); }
		}

		static IntPtr id_ctor;
		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II;
		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_;
		/// <summary>
		/// Wraps an existing Java reference; being internal, it cannot be used to wrap handles from
		/// outside this assembly.
		/// </summary>
		internal C011 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
