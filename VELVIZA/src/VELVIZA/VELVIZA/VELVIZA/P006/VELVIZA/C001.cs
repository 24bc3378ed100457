/*
 * Wraps a Java enum so managed code can read three of its constants, ask an instance for an int,
 * map an int to a constant, look up a constant by name and list all constants. Every member goes
 * through the cached class reference from class_ref, and each one looks up its own field or method
 * ID on first use and keeps it. Results come back as JNI local references, which GetObject or
 * GetArray turn into managed C001 wrappers, taking ownership of the reference.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p006/velviza/c001", DoNotGenerateAcw=true)]
	public sealed partial class C001 : global::Java.Lang.Enum {
			
		/// <summary>
		/// Stays zero until the first read of M002 stores the static field ID; M003 and M004 keep
		/// their own IDs the same way.
		/// </summary>
		static IntPtr m002_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/field[@name='m002']"
		[Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 M002 {
			get {
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/p006/velviza/c001;");

				// The field is read again on every access, so each get makes a new JNI call rather
				// than keeping a managed copy.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				// TransferLocalRef lets the wrapper own the local reference from the field read,
				// so nothing is deleted here; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m003_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/field[@name='m003']"
		[Register ("m003")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/p006/velviza/c001;");

				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m004_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/field[@name='m004']"
		[Register ("m004")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 M004 {
			get {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/p006/velviza/c001;");

				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared by all static and instance members of this class; FindClass fills it on first use
		/// and later calls reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p006/velviza/c001", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides report this wrapper's Java class and managed type to the Java.Lang.Enum
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C001); }
		}

		/// <summary>
		/// Wraps an existing Java enum reference; transfer decides whether the base takes ownership
		/// of the handle.
		/// </summary>
		internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()I", "")]
		public int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			// Calls the Java method on this instance's Handle, so the wrapper must not have been
			// disposed.
			return JNIEnv.CallIntMethod (Handle, id_m001);
		}

		static IntPtr id_m001_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("m001", "(I)Lp001/velviza/velviza/p006/velviza/c001;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 M001 (int p0)
		{
			if (id_m001_I == IntPtr.Zero)
				id_m001_I = JNIEnv.GetStaticMethodID (class_ref, "m001", "(I)Lp001/velviza/velviza/p006/velviza/c001;");
			// An int needs no JNI reference of its own, so unlike the string-taking methods there
			// is nothing to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p006/velviza/c001;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p006/velviza/c001;");
			// The name becomes a JNI local reference, and the finally block deletes it whether the
			// lookup succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A Java enum's valueOf throws IllegalArgumentException for a name that matches no
				// constant, and that error reaches the caller as a managed exception.
				global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p006.velviza']/class[@name='c001']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lp001/velviza/velviza/p006/velviza/c001;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/p006/velviza/c001;");
			// GetArray copies the Java array into a new managed C001 array and takes ownership of
			// the returned array reference, so each call gives a fresh array that callers may
			// change without affecting the enum.
			return (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001));
		}

	}
}
