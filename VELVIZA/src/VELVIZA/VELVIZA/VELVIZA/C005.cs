/*
 * Exposes a Java enum class to C# through JNI. Each static property reads one of the enum's static
 * constants, and M001, ValueOf and Values call the matching Java methods. Every member first
 * resolves the Java class through class_ref, then looks up a field or method ID once and keeps it
 * in a static IntPtr, so later calls skip the lookup. Java references that come back are handed to
 * GetObject or GetArray with TransferLocalRef, so the wrapper takes over the local reference. C#
 * code never builds instances itself: the internal handle constructor is how the runtime wraps an
 * existing Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']"
	[Register ("velviza/velviza/velviza/c005", DoNotGenerateAcw=true)]
	public sealed class C005 : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the m002 constant. Zero means it has not been looked up yet, and
		/// the getter fills it on first access. Each _jfieldId field below follows the same rule
		/// for its own constant.
		/// </summary>
		static IntPtr m002_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m002']"
		[Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M002 {
			get {
				// The ID lookup runs only while the cache is still zero, so the string-based JNI
				// search happens once per field rather than on every read.
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/c005;");
				// The static field is read again on every access rather than cached as an object,
				// so the getter returns whatever the Java side holds at the time of the call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// wrapper. It must not be deleted separately here.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m003_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m003']"
		[Register ("m003")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m004_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m004']"
		[Register ("m004")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M004 {
			get {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m005_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m005']"
		[Register ("m005")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M005 {
			get {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m006_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m006']"
		[Register ("m006")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M006 {
			get {
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m007_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m007']"
		[Register ("m007")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M007 {
			get {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m008_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m008']"
		[Register ("m008")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M008 {
			get {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m009_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/field[@name='m009']"
		[Register ("m009")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005 M009 {
			get {
				if (m009_jfieldId == IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "Lp001/velviza/velviza/c005;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class handle that FindClass fills on the first use of class_ref and
		/// reuses afterwards. Every field, method and threshold member in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c005", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this wrapper's Java class to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C005); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether the new wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		internal C005 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached instance method ID for m001, filled on the first M001 call and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()Ljava/lang/Class;", "")]
		public global::Java.Lang.Class M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()Ljava/lang/Class;");
			// Invokes the Java method on this object's Handle and wraps the returned
			// java.lang.Class, taking over its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_m001), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c005;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.C005 ValueOf (string p0)
		{
			// The static method ID is resolved against the class, not an instance, because valueOf
			// is static on the Java side.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c005;");
			// Converts the C# string into a new Java string local reference. The finally block
			// releases it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument goes into a stack-allocated JValue array, which is why the
				// method is marked unsafe. The array lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::VELVIZA.VELVIZA.VELVIZA.C005 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C005> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the Java string so repeated ValueOf calls do not build up entries in
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c005']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lp001/velviza/velviza/c005;", "")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C005[] Values ()
		{
			// Cached ID of the static values method, looked up on the first Values call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/c005;");
			// GetArray turns the returned Java array into a C# C005 array, wrapping each element.
			// It keeps the element order that the Java values method produced.
			return (global::VELVIZA.VELVIZA.VELVIZA.C005[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.C005));
		}
	}
}
