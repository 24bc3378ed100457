/*
 * Exposes Java classes to managed code through JNI, with each wrapper resolving its Java class by
 * name once and caching field and method IDs in static fields the first time they are used.
 * Property reads, constructors and method calls are forwarded to the Java object behind Handle,
 * with arguments packed into JValue slots on the stack in the order of the JNI signature. Strings,
 * arrays and maps passed in become temporary local references that finally blocks release. Local
 * references returned from Java are handed to GetObject, which takes ownership of them. Return
 * values are passed back to the caller unchanged.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using Android.Runtime;
namespace VELVIZA.VELVIZA.VELVIZA.P003.P002
{
	/// <summary>
	/// Maps this type to the named Java class; DoNotGenerateAcw tells the build not to generate a
	/// Java callable wrapper, so the Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/p002/c001", DoNotGenerateAcw=true)]
	public sealed class C001 : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI field ID, zero until the getter first looks it up; each static property below
		/// keeps its own cache in the same way.
		/// </summary>
		static IntPtr m001_jfieldId;
		[global::Android.Runtime.Register ("m001")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001 M001 {
			get {
				// The lookup is not synchronized, but concurrent first reads would store the same
				// ID, since field IDs stay fixed for a loaded class.
				if (m001_jfieldId == IntPtr.Zero)
					m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "Lp001/velviza/velviza/p003/p002/c001;");
				// The Java field is read again on every get, so a change made on the Java side
				// shows up on the next read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId);
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// returned wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup and fresh read as M001, against the Java static field m002.
		/// </summary>
		static IntPtr m002_jfieldId;
		[global::Android.Runtime.Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001 M002 {
			get {
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/p003/p002/c001;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m005_jfieldId;
		[global::Android.Runtime.Register ("m005")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001 M005 {
			get {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/p003/p002/c001;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m006_jfieldId;
		[global::Android.Runtime.Register ("m006")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001 M006 {
			get {
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/p003/p002/c001;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m007_jfieldId;
		[global::Android.Runtime.Register ("m007")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001 M007 {
			get {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/p003/p002/c001;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m008_jfieldId;
		[global::Android.Runtime.Register ("m008")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001 M008 {
			get {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/p003/p002/c001;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.P002.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the class reference that FindClass stores on the first access to class_ref and
		/// reuses on later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/p002/c001", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C001); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes ownership
		/// of it; GetObject uses this form when a Java object returned from a call needs a managed
		/// peer.
		/// </summary>
		internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (III)V signature, looked up lazily by the public
		/// constructor.
		/// </summary>
		static IntPtr id_ctor_III;
		[global::Android.Runtime.Register (".ctor", "(III)V", "")]
		public unsafe C001 (int p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and this managed
			// peer is being attached to it, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three ints go into slots 0 to 2 in the order the (III)V signature declares
				// them, and swapping them would swap the Java constructor arguments.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (C001)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
					return;
				}

				if (id_ctor_III == IntPtr.Zero)
					id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
				// Creation is split into two steps so that the handle is set on this peer before
				// the Java constructor body runs in FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
			} finally {
			}
		}


		/// <summary>
		/// Method ID for the Java instance method m003, cached after the first call.
		/// </summary>
		static IntPtr id_m003;
		[global::Android.Runtime.Register ("m003", "()I", "")]
		public int M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()I");
			try {

				// Returns the int produced by the Java method, and a Java exception thrown there
				// surfaces as a managed exception.
				return JNIEnv.CallIntMethod (Handle, id_m003);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as M003, bound to the Java method m004.
		/// </summary>
		static IntPtr id_m004;
		[global::Android.Runtime.Register ("m004", "()I", "")]
		public int M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_m004);
			} finally {
			}
		}

	}

	/// <summary>
	/// Wraps a Java exception class, so instances travel through the Java.Lang.Exception hierarchy.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/p002/c004", DoNotGenerateAcw=true)]
	public sealed class C004 : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/p002/c004", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C004); }
		}

		internal C004 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe C004 (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a Java string local reference that the finally block deletes, even
			// when construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (C004)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace VELVIZA.VELVIZA.VELVIZA.VELVIZA
{
	/// <summary>
	/// Wraps a Java class whose managed base is C007 in the P003 namespace.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/velviza/c001", DoNotGenerateAcw=true)]
	public sealed class C001 : global::VELVIZA.VELVIZA.VELVIZA.P003.C007 {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/velviza/c001", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C001); }
		}

		internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ZII;
		[global::Android.Runtime.Register (".ctor", "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;ZII)V", "")]
		public unsafe C001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0, global::VELVIZA.VELVIZA.VELVIZA.C018[] p1, bool p2, int p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java array from the managed elements, and the finally block
			// releases that array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				// Passing p0 as a JValue sends its Java handle, which is why p0 is later kept
				// alive until the call is over.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The bool becomes a JNI boolean, matching the Z in the signature.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () != typeof (C001)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;ZII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;ZII)V", __args);
					return;
				}

				if (id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ZII == IntPtr.Zero)
					id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ZII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;ZII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ZII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ZII, __args);
			} finally {
				if (p1 != null) {
					// Copies the Java array elements back into p1, so changes the Java constructor
					// made to the array appear in the caller's array.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					// KeepAlive stops the collector from finalizing p0 and p1, and with them their
					// Java handles, before the native constructor has returned.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}
		}

		/// <summary>
		/// Method ID for the Java method m001, which returns an int and is cached on first use.
		/// </summary>
		static IntPtr id_m001;
		[global::Android.Runtime.Register ("m001", "()I", "")]
		public int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_m001);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern, bound to the Java method m002.
		/// </summary>
		static IntPtr id_m002;
		[global::Android.Runtime.Register ("m002", "()I", "")]
		public int M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_m002);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java method m003, which returns a JNI boolean that CallBooleanMethod
		/// converts to bool.
		/// </summary>
		static IntPtr id_m003;
		[global::Android.Runtime.Register ("m003", "()Z", "")]
		public bool M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()Z");
			try {

				return JNIEnv.CallBooleanMethod (Handle, id_m003);
			} finally {
			}
		}

	}

	/// <summary>
	/// Wraps a Java class with a no-argument constructor that also implements the managed interface
	/// IC020.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/velviza/c002", DoNotGenerateAcw=true)]
	public sealed class C002 : global::Java.Lang.Object, global::VELVIZA.VELVIZA.VELVIZA.IC020 {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/velviza/c002", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C002); }
		}

		internal C002 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the ()V constructor, looked up on the first construction of this exact
		/// type.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public C002 ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				if (GetType () != typeof (C002)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each m001 overload has its own cached ID, because JNI tells overloads apart by their
		/// full signature, not by name.
		/// </summary>
		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II;
		[global::Android.Runtime.Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;II)Lp001/velviza/velviza/p003/c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.C001 p1, int p2, int p3)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;II)Lp001/velviza/velviza/p003/c002;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				// p1 is passed as its Java handle, so GC.KeepAlive in the finally block keeps it
				// reachable through the call.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The returned local reference is owned by the new wrapper through
				// TransferLocalRef, so only the argument references are cleaned up afterwards.
				global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_II, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_;
		/// <summary>
		/// This overload adds a map argument, typed as a nullable dictionary keyed by C007, after
		/// the same four leading parameters.
		/// </summary>
		[global::Android.Runtime.Register ("m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;IILjava/util/Map;)Lp001/velviza/velviza/p003/c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (string p0, global::VELVIZA.VELVIZA.VELVIZA.C001 p1, int p2, int p3, global::System.Collections.Generic.IDictionary<global::VELVIZA.VELVIZA.VELVIZA.C007, object>? p4)
		{
			if (id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_Lp001_velviza_velviza_c001_IILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;Lp001/velviza/velviza/c001;IILjava/util/Map;)Lp001/velviza/velviza/p003/c002;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle turns the managed dictionary into a Java Map local reference, which
			// the finally block deletes after the call.
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary<global::VELVIZA.VELVIZA.VELVIZA.C007, object>.ToLocalJniHandle (p4);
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
				// Both temporary local references are deleted whether the call returns or throws,
				// which stops local references from piling up across repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p1);
				// Keeping p4 alive stops it from being collected before the native call has
				// finished with the handle made from it.
				global::System.GC.KeepAlive (p4);
			}
		}

	}
}
