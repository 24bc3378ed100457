/*
 * Wraps a Java enum class so managed code can read its constants and call its methods through JNI.
 * Each static property reads one of the enum's static fields. Each method calls the Java method
 * with the same name and signature. Every member goes through class_ref, which looks up the Java
 * class once and keeps it in java_class_handle. Each member also stores its own field or method ID
 * the first time it runs, so later calls skip the lookup. Java references that come back are
 * wrapped with GetObject or GetArray using TransferLocalRef, so the wrapper takes over the JNI
 * local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA {
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p006/velviza/c003", DoNotGenerateAcw=true)]
	public sealed class C003 : global::Java.Lang.Enum {

		/// <summary>
		/// Holds one JNI field ID for each constant property below. IntPtr.Zero means the ID has
		/// not been looked up yet. Each slot is written once, by its own property getter.
		/// </summary>
		static IntPtr m002_jfieldId;
		static IntPtr m003_jfieldId;
		static IntPtr m004_jfieldId;
		static IntPtr m005_jfieldId;
		static IntPtr m006_jfieldId;
		static IntPtr m007_jfieldId;
		static IntPtr m008_jfieldId;
		static IntPtr m009_jfieldId;
		static IntPtr m010_jfieldId;

		[global::Android.Runtime.Register ("m002")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M002 {
		get {
			// The lookup has no lock. Concurrent first calls may each look up the ID and store it,
			// which only repeats the work.
			if (m002_jfieldId == IntPtr.Zero)
				m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/p006/velviza/c003;");
			// Returns a new local reference to the constant's Java object. The next line passes
			// ownership to GetObject, so the caller does not delete it.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
			// GetObject returns the existing managed wrapper for this Java object or creates one,
			// and TransferLocalRef releases the local reference afterwards.
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// M003 through M010 repeat M002's pattern, each with its own ID slot and Java field name.
		/// A new constant needs both a slot and a matching property, or its getter would overwrite
		/// another constant's cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("m003")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M003 {
		get {
			if (m003_jfieldId == IntPtr.Zero)
				m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m004")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M004 {
		get {
			if (m004_jfieldId == IntPtr.Zero)
				m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m005")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M005 {
		get {
			if (m005_jfieldId == IntPtr.Zero)
				m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m006")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M006 {
		get {
			if (m006_jfieldId == IntPtr.Zero)
				m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m007")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M007 {
		get {
			if (m007_jfieldId == IntPtr.Zero)
				m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m008")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M008 {
		get {
			if (m008_jfieldId == IntPtr.Zero)
				m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m009")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M009 {
		get {
			if (m009_jfieldId == IntPtr.Zero)
				m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		[global::Android.Runtime.Register ("m010")]
	public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M010 {
		get {
			if (m010_jfieldId == IntPtr.Zero)
				m010_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m010", "Lp001/velviza/velviza/p006/velviza/c003;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m010_jfieldId);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003>(__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Passed by ref to FindClass, which fills it on the first call and returns the stored
		/// handle on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p006/velviza/c003", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class behind this binding. ThresholdType below
		/// gives it the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C003); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer says whether the wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		internal C003 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		[global::Android.Runtime.Register ("m001", "()I", "")]
		public unsafe int M001 ()
		{
			// Instance call with the signature ()I. It runs against this object's Handle and
			// returns the Java int unchanged.
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m001);
		}

		static IntPtr id_m001;

		/// <summary>
		/// The overloads of m001 have different JNI signatures and so different method IDs. Each
		/// overload needs its own slot, because sharing one would call the wrong overload.
		/// </summary>
		static IntPtr id_m001_I;
		[global::Android.Runtime.Register ("m001", "(I)Lp001/velviza/velviza/p006/velviza/c003;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 M001 (int p0)
		{
			if (id_m001_I == IntPtr.Zero)
				id_m001_I = JNIEnv.GetStaticMethodID (class_ref, "m001", "(I)Lp001/velviza/velviza/p006/velviza/c003;");
			// One JValue for the single int argument. It is stack-allocated, so it lives only for
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A static call passes class_ref, not an instance handle. The returned reference is
			// wrapped as C003 or comes back as null.
			var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_m001_Lp001_velviza_velviza_p006_velviza_c004_;
		[global::Android.Runtime.Register ("m001", "(Lp001/velviza/velviza/p006/velviza/c004;)I", "")]
		public unsafe int M001 (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004 p0)
		{
			if (id_m001_Lp001_velviza_velviza_p006_velviza_c004_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_p006_velviza_c004_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p006/velviza/c004;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m001_Lp001_velviza_velviza_p006_velviza_c004_, __args);
			// Keeps p0's managed wrapper reachable until the Java call has returned, so its handle
			// is not released while Java still uses the argument.
			GC.KeepAlive (p0);
			return __rm;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// The new modifier hides the ValueOf member inherited from Java.Lang.Enum. This version
		/// calls the class's own static valueOf(String).
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p006/velviza/c003;", "")]
		public static unsafe new global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003 ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p006/velviza/c003;");
			// Creates a Java string local reference from p0. The finally block deletes it whether
			// the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lp001/velviza/velviza/p006/velviza/c003;", "")]
		public static unsafe new global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/p006/velviza/c003;");
			// GetArray copies the returned Java array into a new managed C003[] and wraps each
			// element. TransferLocalRef then releases the array's local reference.
			return (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C003));
		}

	}
}
