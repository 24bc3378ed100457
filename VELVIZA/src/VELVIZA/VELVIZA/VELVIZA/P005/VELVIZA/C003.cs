/*
 * Binds the Java enum velviza/velviza/velviza/p005/velviza/c003 to a managed subclass of
 * Java.Lang.Enum. Its four constants are read on demand as static Java fields, each through a
 * field ID that is looked up once and then cached. ValueOf and Values call the enum's static
 * valueOf and values methods on class_ref and wrap the Java results as managed C003 objects. The
 * getters and static methods do not hold a reference to their results, so every read crosses JNI
 * again.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA {


	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p005/velviza/c003", DoNotGenerateAcw=true)]
	public sealed class C003 : global::Java.Lang.Enum {
		/// <summary>
		/// One cached JNI field ID per constant; each stays zero until its property is first read.
		/// </summary>
		static IntPtr m001_jfieldId;
		static IntPtr m002_jfieldId;
		static IntPtr m003_jfieldId;
		static IntPtr m004_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']/field[@name='m001']"
		[global::Android.Runtime.Register ("m001")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003 M001 {
			// Looks up the field ID on first read, then fetches the constant's current Java
			// reference on every read.
			get {
				if (m001_jfieldId == IntPtr.Zero)
					m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "Lp001/velviza/velviza/p005/velviza/c003;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId);
				// TransferLocalRef lets the wrapper take over the local reference, so none is left
				// behind after each read.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']/field[@name='m002']"
		[global::Android.Runtime.Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003 M002 {
			get {
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/p005/velviza/c003;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']/field[@name='m003']"
		[global::Android.Runtime.Register ("m003")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003 M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/p005/velviza/c003;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']/field[@name='m004']"
		[global::Android.Runtime.Register ("m004")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003 M004 {
			get {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/p005/velviza/c003;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle of the enum, which each static field and method lookup in this class
		/// uses.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p005/velviza/c003", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime that Java objects of this exact class map to this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C003); }
		}

		/// <summary>
		/// Reached only when wrapping an existing Java constant; there is no public constructor,
		/// because Java creates the enum values.
		/// </summary>
		internal C003 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID for valueOf, which takes a constant's name.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p005/velviza/c003;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003 ValueOf (string p0)
		{
			// GetStaticMethodID is used because valueOf is a static method on the class, not
			// called on an instance.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p005/velviza/c003;");
			// The name is passed as a Java string local reference, deleted in finally even if the
			// lookup fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf throws when no constant has the given name, and that
				// exception reaches the caller as a Java throwable.
				global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for values, which has no parameters and returns an array of the
		/// constants.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c003']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lp001/velviza/velviza/p005/velviza/c003;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/p005/velviza/c003;");
			// Java's values returns a new array on each call; GetArray converts it into a managed
			// C003 array and releases the local reference.
			return (global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA.C003));
		}

	}
}
