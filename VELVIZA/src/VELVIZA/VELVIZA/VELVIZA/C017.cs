/*
 * Exposes a Java enum class to managed code through JNI: nine static properties each read one
 * static object field of the Java class, and ValueOf and Values call the class's static valueOf
 * and values methods. Every member goes through class_ref, which resolves the Java class once and
 * caches its handle in java_class_handle. Field and method IDs are looked up by name and signature
 * on first use and kept in static fields, so later calls skip the lookup. Each returned Java
 * reference is handed to the binding runtime, which wraps it in a C017 or a managed array.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c017", DoNotGenerateAcw = true)]
	public sealed class C017 : Java.Lang.Enum
	{
		/// <summary>
		/// One cached JNI field ID per static property; IntPtr.Zero means the matching getter has
		/// not yet looked it up.
		/// </summary>
		static IntPtr m001_jfieldId;
		static IntPtr m002_jfieldId;
		static IntPtr m003_jfieldId;
		static IntPtr m004_jfieldId;
		static IntPtr m005_jfieldId;
		static IntPtr m006_jfieldId;
		static IntPtr m007_jfieldId;
		static IntPtr m008_jfieldId;
		static IntPtr m009_jfieldId;
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass stores on its first call in class_ref;
		/// later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached static method IDs for valueOf and values, also filled lazily and tested against
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[global::Android.Runtime.Register ("m001")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M001 {
			get {
				// The ID lookup runs only on the first read; the same check-then-store pattern
				// repeats in M002 through M009.
				if (m001_jfieldId == System.IntPtr.Zero)
					m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId);
				// TransferLocalRef passes the local reference from GetStaticObjectField to the
				// wrapper, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M002 {
			get {
				if (m002_jfieldId == System.IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m003")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M003 {
			get {
				if (m003_jfieldId == System.IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m004")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M004 {
			get {
				if (m004_jfieldId == System.IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m005")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M005 {
			get {
				if (m005_jfieldId == System.IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m006")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M006 {
			get {
				if (m006_jfieldId == System.IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m007")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M007 {
			get {
				if (m007_jfieldId == System.IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m008")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M008 {
			get {
				if (m008_jfieldId == System.IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m009")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017 M009 {
			get {
				if (m009_jfieldId == System.IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "Lp001/velviza/velviza/c017;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every field and method lookup in the class goes through this property, so the first
		/// member used triggers the class resolution.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c017", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding runtime the Java class handle and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C017); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java handle, as GetObject does above; transfer
		/// states whether the wrapper takes ownership of that handle.
		/// </summary>
		internal C017 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c017']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c017;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.C017 ValueOf (string p0)
		{
			// The method ID is resolved once by name and JNI signature, then reused on every call.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/c017;");
			// Converts the managed string into a new Java string local reference, which the
			// finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array holds one JValue on the stack, matching the single String
				// parameter of valueOf.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The object returned by the static call is wrapped with TransferLocalRef, so the
				// wrapper owns that reference.
				global::VELVIZA.VELVIZA.VELVIZA.C017 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C017> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the call returns or throws, so the Java string made from p0 is
				// always deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c017']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lp001/velviza/velviza/c017;", "")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C017[] Values ()
		{
			// Same lazy lookup as in ValueOf, keyed on the values method's signature.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/c017;");
			// GetArray turns the returned Java array into a managed C017 array and takes over the
			// array's local reference.
			return (global::VELVIZA.VELVIZA.VELVIZA.C017[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.C017));
		}
	}
}
