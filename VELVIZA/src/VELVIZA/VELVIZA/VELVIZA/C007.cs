/*
 * Exposes a Java enum class to C# through JNI, with nine static properties for its constants and
 * static ValueOf and Values methods. Each property resolves its field ID on first use, keeps it in
 * a static IntPtr, and then reads the current constant from the Java class on every call. ValueOf
 * converts a C# string into a Java string, calls the static lookup, and frees the temporary string
 * afterwards. Values returns the whole set as a C# array. All of these depend on class_ref, which
 * finds the Java class once and keeps its handle in java_class_handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']"
	[Register ("velviza/velviza/velviza/c007", DoNotGenerateAcw=true)]
	public sealed class C007 : global::Java.Lang.Enum {

		/// <summary>
		/// Cached field ID for the m001 constant. The getter stores it here the first time it runs,
		/// so zero marks an ID that has not been fetched yet. The other _jfieldId fields do the
		/// same for their constants.
		/// </summary>
		static IntPtr m001_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m001']"
		[Register ("m001")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M001 {
			get {
				// The JNI lookup by name and descriptor happens only on the first access. After
				// that the getter uses the stored ID.
				if (m001_jfieldId == IntPtr.Zero)
					m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "Lp001/velviza/velviza/c007;");
				// The object is fetched fresh from the static field each time, so no C# copy of
				// the constant is kept between calls.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId);
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper owns it and the getter does not free it.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m002_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m002']"
		[Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M002 {
			get {
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m003_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m003']"
		[Register ("m003")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m004_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m004']"
		[Register ("m004")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M004 {
			get {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m005_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m005']"
		[Register ("m005")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M005 {
			get {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m006_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m006']"
		[Register ("m006")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M006 {
			get {
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m007_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m007']"
		[Register ("m007")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M007 {
			get {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m008_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m008']"
		[Register ("m008")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M008 {
			get {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m009_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/field[@name='m009']"
		[Register ("m009")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007 M009 {
			get {
				if (m009_jfieldId == IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "Lp001/velviza/velviza/c007;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle shared by every member of C007. JNIEnv.FindClass fills it on the first
		/// use of class_ref and returns the stored handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c007", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this wrapper's Java class to the Java.Lang.Object base, together with the C#
		/// type given by ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C007); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java C007 reference. transfer states who owns the incoming
		/// reference.
		/// </summary>
		internal C007 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the static valueOf method. It is filled on the first ValueOf call and
		/// reused by later calls.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c007;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.C007 ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c007;");
			// Creates a Java string local reference from p0. It has to be freed after the call,
			// which the finally block below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack carries the string handle. This needs the unsafe
				// context and exists only during the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticObjectMethod runs valueOf on the class. GetObject then wraps the
				// resulting enum object and takes over its local reference.
				global::VELVIZA.VELVIZA.VELVIZA.C007 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C007> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether or not the Java call throws, so the temporary string reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c007']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lp001/velviza/velviza/c007;", "")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C007[] Values ()
		{
			// Cached ID of the static values method, resolved on the first Values call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/c007;");
			// GetArray converts the Java array into a C007[] with one wrapper per element, keeping
			// the order in which the Java values method returned them.
			return (global::VELVIZA.VELVIZA.VELVIZA.C007[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.C007));
		}
	}
}
