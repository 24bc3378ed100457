using System;
using Android.Runtime;
using Java.Interop;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c004", DoNotGenerateAcw=true)]
	public sealed class C004 : global::Java.Lang.Enum {
		
		/// <summary>
		/// Starts at zero and is filled on the first read of M002. Every constant below uses the
		/// same lazy lookup, so a name or type descriptor that doesn't match the Java field fails
		/// only when that property is first read, not when the class loads.
		/// </summary>
		static IntPtr m002_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m002']"
		[Register ("m002")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M002 {
			get {
				// Concurrent first reads may both do the lookup. They store the same ID, so only
				// the lookup work is repeated.
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
				// The field read returns a JNI local reference. TransferLocalRef hands it to
				// GetObject to release, so it must not be used or deleted here afterwards.
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m003_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m003']"
		[Register ("m003")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m004_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m004']"
		[Register ("m004")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M004 {
			get {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m005_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m005']"
		[Register ("m005")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M005 {
			get {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m006_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m006']"
		[Register ("m006")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M006 {
			get {
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m007_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m007']"
		[Register ("m007")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M007 {
			get {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m008_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m008']"
		[Register ("m008")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M008 {
			get {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m009_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m009']"
		[Register ("m009")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M009 {
			get {
				if (m009_jfieldId == IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m010_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m010']"
		[Register ("m010")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M010 {
			get {
				if (m010_jfieldId == IntPtr.Zero)
					m010_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m010", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m010_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m011_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m011']"
		[Register ("m011")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M011 {
			get {
				if (m011_jfieldId == IntPtr.Zero)
					m011_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m011", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m011_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m012_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m012']"
		[Register ("m012")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M012 {
			get {
				if (m012_jfieldId == IntPtr.Zero)
					m012_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m012", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m012_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m013_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m013']"
		[Register ("m013")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M013 {
			get {
				if (m013_jfieldId == IntPtr.Zero)
					m013_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m013", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m013_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m014_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m014']"
		[Register ("m014")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M014 {
			get {
				if (m014_jfieldId == IntPtr.Zero)
					m014_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m014", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m014_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m015_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m015']"
		[Register ("m015")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M015 {
			get {
				if (m015_jfieldId == IntPtr.Zero)
					m015_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m015", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m015_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m016_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m016']"
		[Register ("m016")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M016 {
			get {
				if (m016_jfieldId == IntPtr.Zero)
					m016_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m016", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m016_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m017_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m017']"
		[Register ("m017")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M017 {
			get {
				if (m017_jfieldId == IntPtr.Zero)
					m017_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m017", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m017_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m018_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m018']"
		[Register ("m018")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M018 {
			get {
				if (m018_jfieldId == IntPtr.Zero)
					m018_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m018", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m018_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m019_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m019']"
		[Register ("m019")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M019 {
			get {
				if (m019_jfieldId == IntPtr.Zero)
					m019_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m019", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m019_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m020_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m020']"
		[Register ("m020")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M020 {
			get {
				if (m020_jfieldId == IntPtr.Zero)
					m020_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m020", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m020_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m021_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m021']"
		[Register ("m021")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M021 {
			get {
				if (m021_jfieldId == IntPtr.Zero)
					m021_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m021", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m021_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m022_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m022']"
		[Register ("m022")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M022 {
			get {
				if (m022_jfieldId == IntPtr.Zero)
					m022_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m022", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m022_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m023_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m023']"
		[Register ("m023")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M023 {
			get {
				if (m023_jfieldId == IntPtr.Zero)
					m023_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m023", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m023_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m024_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m024']"
		[Register ("m024")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M024 {
			get {
				if (m024_jfieldId == IntPtr.Zero)
					m024_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m024", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m024_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m025_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m025']"
		[Register ("m025")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M025 {
			get {
				if (m025_jfieldId == IntPtr.Zero)
					m025_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m025", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m025_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m026_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m026']"
		[Register ("m026")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M026 {
			get {
				if (m026_jfieldId == IntPtr.Zero)
					m026_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m026", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m026_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr m027_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/field[@name='m027']"
		[Register ("m027")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M027 {
			get {
				if (m027_jfieldId == IntPtr.Zero)
					m027_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m027", "Lp001/velviza/velviza/p003/c004;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m027_jfieldId);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides the base field of the same name so this class caches its own Java class reference.
		/// The `new` keyword is needed because the base declares that member.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass fill it on first use and return the
				// stored handle afterwards, so every field and method lookup here shares one class
				// reference.
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c004", ref java_class_handle);
			}
		}
		/// <summary>
		/// Both overrides must stay in step with the Register name: ThresholdClass points at c004
		/// and ThresholdType at C004.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (C004); }
		}
		
		
		/// <summary>
		/// Only wraps an existing Java object. Java enum constants cannot be created from outside
		/// the enum, so instances come only from the static properties, the lookups and Values().
		/// </summary>
		internal C004 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// The instance M001 and the two static M001 overloads share one Java name but differ in
		/// signature. Each signature has its own method ID, hence one cache field per overload.
		/// </summary>
		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()I", "")]
		public int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			return JNIEnv.CallIntMethod (Handle, id_m001);
		}
		
		static IntPtr id_m001_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("m001", "(I)Lp001/velviza/velviza/p003/c004;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M001 (int p0)
		{
			if (id_m001_I == IntPtr.Zero)
				id_m001_I = JNIEnv.GetStaticMethodID (class_ref, "m001", "(I)Lp001/velviza/velviza/p003/c004;");
			// One stack slot per argument. The buffer only has to outlive this call, since Java
			// receives the int by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned object arrives as a local reference and is handed to GetObject with
			// TransferLocalRef, as for the constants.
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_I, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		static IntPtr id_m001_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("m001", "(Ljava/lang/String;)Lp001/velviza/velviza/p003/c004;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C004 M001 (string p0)
		{
			if (id_m001_Ljava_lang_String_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/String;)Lp001/velviza/velviza/p003/c004;");
			// NewString creates a Java string held by a local reference. The finally block deletes
			// it even if the Java call throws, so repeated calls in a long loop don't fill the JNI
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped before the finally block runs, so deleting the argument's
				// reference does not touch the returned object.
				global::VELVIZA.VELVIZA.VELVIZA.P003.C004 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Java's enum valueOf accepts only the exact, case-sensitive name of a declared constant
		/// and throws IllegalArgumentException for any other name. That error reaches managed code
		/// as an exception from this call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p003/c004;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C004 ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p003/c004;");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::VELVIZA.VELVIZA.VELVIZA.P003.C004 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C004> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c004']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lp001/velviza/velviza/p003/c004;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C004[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lp001/velviza/velviza/p003/c004;");
			// Java's values() returns the constants in declaration order. GetArray copies them
			// into a managed array and releases the local array reference, so changing the
			// returned array has no effect on the Java side.
			return (global::VELVIZA.VELVIZA.VELVIZA.P003.C004[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.P003.C004));
		}
		
	}
}
