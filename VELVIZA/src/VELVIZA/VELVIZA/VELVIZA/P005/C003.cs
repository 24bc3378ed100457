/*
 * Binds the Java class velviza/velviza/velviza/p005/c003 to a sealed managed peer implementing
 * IC020, with a no-argument constructor and two m001 overloads that return P003.C002. The class
 * handle and method IDs are static, resolved lazily and then reused by every instance. A call
 * builds a JValue array from a new Java string, the C001 argument, two ints and an optional map,
 * then invokes the Java method on Handle. Local references made for the call are deleted
 * afterwards, and the object arguments are kept alive until then.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P005 {


	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p005']/class[@name='velviza.velviza.velviza.p005.c003']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p005/c003", DoNotGenerateAcw=true)]
	public sealed class C003 : global::Java.Lang.Object, global::VELVIZA.VELVIZA.VELVIZA.IC020 {


		/// <summary>
		/// Static, so one class lookup serves all instances; zero means class_ref has not been read
		/// yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p005/c003", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the runtime tell whether Handle belongs to exactly this bound class or to a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C003); }
		}

		internal C003 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p005']/class[@name='velviza.velviza.velviza.p005.c003']/constructor[@name='c003' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe C003 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (C003)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is fetched once, and the class must resolve first or GetMethodID
			// fails before any object is made.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object; FinishCreateInstance then runs its
			// constructor on the handle already stored here.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cache for the ID of m001 taking a string, a C001 and two ints.
		/// </summary>
		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005']/class[@name='velviza.velviza.velviza.p005.c003']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velviza.velviza.velviza.c001'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;II)Lp001/velviza/velviza/p003/c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.C001 p1, int p2, int p3)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;II)Lp001/velviza/velviza/p003/c002;");
			// Creates a Java string for p0 as a local reference; it must be deleted because JNI
			// allows only a limited number at once.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				// Only p1's handle reaches Java, which is why KeepAlive below is needed.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The result reference is handed to GetObject, which now owns it, so this method
				// does not delete it.
				global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Separate cache for the five-argument overload, since its JNI signature adds a Map
		/// parameter.
		/// </summary>
		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005']/class[@name='velviza.velviza.velviza.p005.c003']/method[@name='m001' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velviza.velviza.velviza.c001'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.util.Map&lt;velviza.velviza.velviza.p005.p002.c007, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;IILjava/util/Map;)Lp001/velviza/velviza/p003/c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.C001 p1, int p2, int p3, global::System.Collections.Generic.IDictionary<global::VELVIZA.VELVIZA.VELVIZA.P005.P002.C007, object> p4)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;IILjava/util/Map;)Lp001/velviza/velviza/p003/c002;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the dictionary to a Java map local reference that this method must delete.
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary<global::VELVIZA.VELVIZA.VELVIZA.P005.P002.C007, object>.ToLocalJniHandle (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both local references go in finally, so an exception from Java still frees them.
				JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p4);
			}
		}

	}
}
