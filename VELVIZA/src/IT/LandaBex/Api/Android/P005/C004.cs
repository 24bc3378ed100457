/*
 * Wraps a Java object of class it/custom/printer/api/android/p005/c004 so managed code can read
 * and write its boolean fields and call or override its m001(byte[], int) method through JNI. Each
 * property goes to the Java object behind Handle on every access and caches only the JNI field ID,
 * in one static per field. All lookups resolve against class_ref, which caches the Java class
 * handle. The constructors either adopt an existing Java reference or create a new Java instance,
 * and the Threshold members let M001 choose between a virtual and a non-virtual call. When Java
 * calls m001, control enters managed code through the registered handler and n_M001_arrayBI, which
 * copies the byte array in and then back out.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android.P005 {
	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']"
	[global::Android.Runtime.RegisterAttribute("it/custom/printer/api/android/p005/c004", DoNotGenerateAcw=true)]
	public class C004 : global::Java.Lang.Object {
		/// <summary>
		/// Static, so one JNI field ID for the Java field m002 is shared by all instances and by
		/// both accessors. It stays IntPtr.Zero until the first get or set resolves it, and the
		/// same ID is then used with whichever object Handle names.
		/// </summary>
		static IntPtr m002_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m002']"
		[global::Android.Runtime.RegisterAttribute ("m002")]
		public bool M002 {
			// Nothing is held on the managed side: each read crosses JNI, so a value changed by
			// Java code is seen on the next get.
			get {
				// Lazy lookup: the name "m002" and the signature "Z" (Java boolean) must match the
				// Java field exactly, or GetFieldID fails. Once the ID is stored, later calls skip
				// the lookup.
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetFieldID (class_ref, "m002", "Z");
				// Reads the field from the Java object that Handle refers to, so the wrapper must
				// still have a live Handle.
				return JNIEnv.GetBooleanField (Handle, m002_jfieldId);
			}
			// The setter repeats the lazy lookup because it may run before any get has resolved
			// the ID.
			set {
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetFieldID (class_ref, "m002", "Z");
				// Writes value straight into the Java field, so Java code sees it at once and
				// there is no managed copy to keep in sync.
				JNIEnv.SetField (Handle, m002_jfieldId, value);
			}
		}

		/// <summary>
		/// M003 follows the same pattern as M002, with its own cached ID and the field name "m003".
		/// Renaming the property changes nothing on the Java side, but the string passed to
		/// GetFieldID must keep naming the Java field.
		/// </summary>
		static IntPtr m003_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m003']"
		[global::Android.Runtime.RegisterAttribute ("m003")]
		public bool M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetFieldID (class_ref, "m003", "Z");
				return JNIEnv.GetBooleanField (Handle, m003_jfieldId);
			}
			set {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetFieldID (class_ref, "m003", "Z");
				JNIEnv.SetField (Handle, m003_jfieldId, value);
			}
		}

		/// <summary>
		/// Each block from here to M042 repeats this shape, and the field name appears in three
		/// places: the RegisterAttribute argument and both GetFieldID strings. A copied block must
		/// have all three changed together.
		/// </summary>
		static IntPtr m004_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m004']"
		[global::Android.Runtime.RegisterAttribute ("m004")]
		public bool M004 {
			get {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetFieldID (class_ref, "m004", "Z");
				return JNIEnv.GetBooleanField (Handle, m004_jfieldId);
			}
			set {
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetFieldID (class_ref, "m004", "Z");
				JNIEnv.SetField (Handle, m004_jfieldId, value);
			}
		}

		static IntPtr m005_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m005']"
		[global::Android.Runtime.RegisterAttribute ("m005")]
		public bool M005 {
			get {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetFieldID (class_ref, "m005", "Z");
				return JNIEnv.GetBooleanField (Handle, m005_jfieldId);
			}
			set {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetFieldID (class_ref, "m005", "Z");
				JNIEnv.SetField (Handle, m005_jfieldId, value);
			}
		}

		static IntPtr m006_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m006']"
		[global::Android.Runtime.RegisterAttribute ("m006")]
		public bool M006 {
			get {
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetFieldID (class_ref, "m006", "Z");
				return JNIEnv.GetBooleanField (Handle, m006_jfieldId);
			}
			set {
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetFieldID (class_ref, "m006", "Z");
				JNIEnv.SetField (Handle, m006_jfieldId, value);
			}
		}

		/// <summary>
		/// Reading M007 after setting it returns whatever the Java field holds at that moment,
		/// which Java code may have changed in between.
		/// </summary>
		static IntPtr m007_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m007']"
		[global::Android.Runtime.RegisterAttribute ("m007")]
		public bool M007 {
			get {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetFieldID (class_ref, "m007", "Z");
				return JNIEnv.GetBooleanField (Handle, m007_jfieldId);
			}
			set {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetFieldID (class_ref, "m007", "Z");
				JNIEnv.SetField (Handle, m007_jfieldId, value);
			}
		}

		/// <summary>
		/// The ID is stored with a plain static assignment and no lock, so concurrent first
		/// accesses may each call GetFieldID for the same field before one of them stores the
		/// result.
		/// </summary>
		static IntPtr m008_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m008']"
		[global::Android.Runtime.RegisterAttribute ("m008")]
		public bool M008 {
			get {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetFieldID (class_ref, "m008", "Z");
				return JNIEnv.GetBooleanField (Handle, m008_jfieldId);
			}
			set {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetFieldID (class_ref, "m008", "Z");
				JNIEnv.SetField (Handle, m008_jfieldId, value);
			}
		}

		static IntPtr m009_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m009']"
		[global::Android.Runtime.RegisterAttribute ("m009")]
		public bool M009 {
			get {
				if (m009_jfieldId == IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetFieldID (class_ref, "m009", "Z");
				return JNIEnv.GetBooleanField (Handle, m009_jfieldId);
			}
			set {
				if (m009_jfieldId == IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetFieldID (class_ref, "m009", "Z");
				JNIEnv.SetField (Handle, m009_jfieldId, value);
			}
		}

		static IntPtr m010_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m010']"
		[global::Android.Runtime.RegisterAttribute ("m010")]
		public bool M010 {
			get {
				if (m010_jfieldId == IntPtr.Zero)
					m010_jfieldId = JNIEnv.GetFieldID (class_ref, "m010", "Z");
				return JNIEnv.GetBooleanField (Handle, m010_jfieldId);
			}
			set {
				if (m010_jfieldId == IntPtr.Zero)
					m010_jfieldId = JNIEnv.GetFieldID (class_ref, "m010", "Z");
				JNIEnv.SetField (Handle, m010_jfieldId, value);
			}
		}

		static IntPtr m011_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m011']"
		[global::Android.Runtime.RegisterAttribute ("m011")]
		public bool M011 {
			get {
				if (m011_jfieldId == IntPtr.Zero)
					m011_jfieldId = JNIEnv.GetFieldID (class_ref, "m011", "Z");
				return JNIEnv.GetBooleanField (Handle, m011_jfieldId);
			}
			set {
				if (m011_jfieldId == IntPtr.Zero)
					m011_jfieldId = JNIEnv.GetFieldID (class_ref, "m011", "Z");
				JNIEnv.SetField (Handle, m011_jfieldId, value);
			}
		}

		static IntPtr m012_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m012']"
		[global::Android.Runtime.RegisterAttribute ("m012")]
		public bool M012 {
			get {
				if (m012_jfieldId == IntPtr.Zero)
					m012_jfieldId = JNIEnv.GetFieldID (class_ref, "m012", "Z");
				return JNIEnv.GetBooleanField (Handle, m012_jfieldId);
			}
			set {
				if (m012_jfieldId == IntPtr.Zero)
					m012_jfieldId = JNIEnv.GetFieldID (class_ref, "m012", "Z");
				JNIEnv.SetField (Handle, m012_jfieldId, value);
			}
		}

		/// <summary>
		/// Every read or write of M013 is a separate JNI call, since no value is cached here, only
		/// the ID.
		/// </summary>
		static IntPtr m013_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m013']"
		[global::Android.Runtime.RegisterAttribute ("m013")]
		public bool M013 {
			get {
				if (m013_jfieldId == IntPtr.Zero)
					m013_jfieldId = JNIEnv.GetFieldID (class_ref, "m013", "Z");
				return JNIEnv.GetBooleanField (Handle, m013_jfieldId);
			}
			set {
				if (m013_jfieldId == IntPtr.Zero)
					m013_jfieldId = JNIEnv.GetFieldID (class_ref, "m013", "Z");
				JNIEnv.SetField (Handle, m013_jfieldId, value);
			}
		}

		static IntPtr m014_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m014']"
		[global::Android.Runtime.RegisterAttribute ("m014")]
		public bool M014 {
			get {
				if (m014_jfieldId == IntPtr.Zero)
					m014_jfieldId = JNIEnv.GetFieldID (class_ref, "m014", "Z");
				return JNIEnv.GetBooleanField (Handle, m014_jfieldId);
			}
			set {
				if (m014_jfieldId == IntPtr.Zero)
					m014_jfieldId = JNIEnv.GetFieldID (class_ref, "m014", "Z");
				JNIEnv.SetField (Handle, m014_jfieldId, value);
			}
		}

		static IntPtr m015_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m015']"
		[global::Android.Runtime.RegisterAttribute ("m015")]
		public bool M015 {
			get {
				if (m015_jfieldId == IntPtr.Zero)
					m015_jfieldId = JNIEnv.GetFieldID (class_ref, "m015", "Z");
				return JNIEnv.GetBooleanField (Handle, m015_jfieldId);
			}
			set {
				if (m015_jfieldId == IntPtr.Zero)
					m015_jfieldId = JNIEnv.GetFieldID (class_ref, "m015", "Z");
				JNIEnv.SetField (Handle, m015_jfieldId, value);
			}
		}

		static IntPtr m016_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m016']"
		[global::Android.Runtime.RegisterAttribute ("m016")]
		public bool M016 {
			get {
				if (m016_jfieldId == IntPtr.Zero)
					m016_jfieldId = JNIEnv.GetFieldID (class_ref, "m016", "Z");
				return JNIEnv.GetBooleanField (Handle, m016_jfieldId);
			}
			set {
				if (m016_jfieldId == IntPtr.Zero)
					m016_jfieldId = JNIEnv.GetFieldID (class_ref, "m016", "Z");
				JNIEnv.SetField (Handle, m016_jfieldId, value);
			}
		}

		static IntPtr m017_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m017']"
		[global::Android.Runtime.RegisterAttribute ("m017")]
		public bool M017 {
			get {
				if (m017_jfieldId == IntPtr.Zero)
					m017_jfieldId = JNIEnv.GetFieldID (class_ref, "m017", "Z");
				return JNIEnv.GetBooleanField (Handle, m017_jfieldId);
			}
			set {
				if (m017_jfieldId == IntPtr.Zero)
					m017_jfieldId = JNIEnv.GetFieldID (class_ref, "m017", "Z");
				JNIEnv.SetField (Handle, m017_jfieldId, value);
			}
		}

		static IntPtr m018_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m018']"
		[global::Android.Runtime.RegisterAttribute ("m018")]
		public bool M018 {
			get {
				if (m018_jfieldId == IntPtr.Zero)
					m018_jfieldId = JNIEnv.GetFieldID (class_ref, "m018", "Z");
				return JNIEnv.GetBooleanField (Handle, m018_jfieldId);
			}
			set {
				if (m018_jfieldId == IntPtr.Zero)
					m018_jfieldId = JNIEnv.GetFieldID (class_ref, "m018", "Z");
				JNIEnv.SetField (Handle, m018_jfieldId, value);
			}
		}

		static IntPtr m019_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m019']"
		[global::Android.Runtime.RegisterAttribute ("m019")]
		public bool M019 {
			get {
				if (m019_jfieldId == IntPtr.Zero)
					m019_jfieldId = JNIEnv.GetFieldID (class_ref, "m019", "Z");
				return JNIEnv.GetBooleanField (Handle, m019_jfieldId);
			}
			set {
				if (m019_jfieldId == IntPtr.Zero)
					m019_jfieldId = JNIEnv.GetFieldID (class_ref, "m019", "Z");
				JNIEnv.SetField (Handle, m019_jfieldId, value);
			}
		}

		/// <summary>
		/// The Java boolean maps to bool in both directions here: GetBooleanField returns a bool,
		/// and SetField with a bool argument writes the Z field.
		/// </summary>
		static IntPtr m020_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m020']"
		[global::Android.Runtime.RegisterAttribute ("m020")]
		public bool M020 {
			get {
				if (m020_jfieldId == IntPtr.Zero)
					m020_jfieldId = JNIEnv.GetFieldID (class_ref, "m020", "Z");
				return JNIEnv.GetBooleanField (Handle, m020_jfieldId);
			}
			set {
				if (m020_jfieldId == IntPtr.Zero)
					m020_jfieldId = JNIEnv.GetFieldID (class_ref, "m020", "Z");
				JNIEnv.SetField (Handle, m020_jfieldId, value);
			}
		}

		static IntPtr m021_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m021']"
		[global::Android.Runtime.RegisterAttribute ("m021")]
		public bool M021 {
			get {
				if (m021_jfieldId == IntPtr.Zero)
					m021_jfieldId = JNIEnv.GetFieldID (class_ref, "m021", "Z");
				return JNIEnv.GetBooleanField (Handle, m021_jfieldId);
			}
			set {
				if (m021_jfieldId == IntPtr.Zero)
					m021_jfieldId = JNIEnv.GetFieldID (class_ref, "m021", "Z");
				JNIEnv.SetField (Handle, m021_jfieldId, value);
			}
		}

		static IntPtr m022_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m022']"
		[global::Android.Runtime.RegisterAttribute ("m022")]
		public bool M022 {
			get {
				if (m022_jfieldId == IntPtr.Zero)
					m022_jfieldId = JNIEnv.GetFieldID (class_ref, "m022", "Z");
				return JNIEnv.GetBooleanField (Handle, m022_jfieldId);
			}
			set {
				if (m022_jfieldId == IntPtr.Zero)
					m022_jfieldId = JNIEnv.GetFieldID (class_ref, "m022", "Z");
				JNIEnv.SetField (Handle, m022_jfieldId, value);
			}
		}

		static IntPtr m023_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m023']"
		[global::Android.Runtime.RegisterAttribute ("m023")]
		public bool M023 {
			get {
				if (m023_jfieldId == IntPtr.Zero)
					m023_jfieldId = JNIEnv.GetFieldID (class_ref, "m023", "Z");
				return JNIEnv.GetBooleanField (Handle, m023_jfieldId);
			}
			set {
				if (m023_jfieldId == IntPtr.Zero)
					m023_jfieldId = JNIEnv.GetFieldID (class_ref, "m023", "Z");
				JNIEnv.SetField (Handle, m023_jfieldId, value);
			}
		}

		static IntPtr m024_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m024']"
		[global::Android.Runtime.RegisterAttribute ("m024")]
		public bool M024 {
			get {
				if (m024_jfieldId == IntPtr.Zero)
					m024_jfieldId = JNIEnv.GetFieldID (class_ref, "m024", "Z");
				return JNIEnv.GetBooleanField (Handle, m024_jfieldId);
			}
			set {
				if (m024_jfieldId == IntPtr.Zero)
					m024_jfieldId = JNIEnv.GetFieldID (class_ref, "m024", "Z");
				JNIEnv.SetField (Handle, m024_jfieldId, value);
			}
		}

		static IntPtr m025_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m025']"
		[global::Android.Runtime.RegisterAttribute ("m025")]
		public bool M025 {
			get {
				if (m025_jfieldId == IntPtr.Zero)
					m025_jfieldId = JNIEnv.GetFieldID (class_ref, "m025", "Z");
				return JNIEnv.GetBooleanField (Handle, m025_jfieldId);
			}
			set {
				if (m025_jfieldId == IntPtr.Zero)
					m025_jfieldId = JNIEnv.GetFieldID (class_ref, "m025", "Z");
				JNIEnv.SetField (Handle, m025_jfieldId, value);
			}
		}

		static IntPtr m026_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m026']"
		[global::Android.Runtime.RegisterAttribute ("m026")]
		public bool M026 {
			get {
				if (m026_jfieldId == IntPtr.Zero)
					m026_jfieldId = JNIEnv.GetFieldID (class_ref, "m026", "Z");
				return JNIEnv.GetBooleanField (Handle, m026_jfieldId);
			}
			set {
				if (m026_jfieldId == IntPtr.Zero)
					m026_jfieldId = JNIEnv.GetFieldID (class_ref, "m026", "Z");
				JNIEnv.SetField (Handle, m026_jfieldId, value);
			}
		}

		static IntPtr m027_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m027']"
		[global::Android.Runtime.RegisterAttribute ("m027")]
		public bool M027 {
			get {
				if (m027_jfieldId == IntPtr.Zero)
					m027_jfieldId = JNIEnv.GetFieldID (class_ref, "m027", "Z");
				return JNIEnv.GetBooleanField (Handle, m027_jfieldId);
			}
			set {
				if (m027_jfieldId == IntPtr.Zero)
					m027_jfieldId = JNIEnv.GetFieldID (class_ref, "m027", "Z");
				JNIEnv.SetField (Handle, m027_jfieldId, value);
			}
		}

		static IntPtr m028_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m028']"
		[global::Android.Runtime.RegisterAttribute ("m028")]
		public bool M028 {
			get {
				if (m028_jfieldId == IntPtr.Zero)
					m028_jfieldId = JNIEnv.GetFieldID (class_ref, "m028", "Z");
				return JNIEnv.GetBooleanField (Handle, m028_jfieldId);
			}
			set {
				if (m028_jfieldId == IntPtr.Zero)
					m028_jfieldId = JNIEnv.GetFieldID (class_ref, "m028", "Z");
				JNIEnv.SetField (Handle, m028_jfieldId, value);
			}
		}

		static IntPtr m029_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m029']"
		[global::Android.Runtime.RegisterAttribute ("m029")]
		public bool M029 {
			get {
				if (m029_jfieldId == IntPtr.Zero)
					m029_jfieldId = JNIEnv.GetFieldID (class_ref, "m029", "Z");
				return JNIEnv.GetBooleanField (Handle, m029_jfieldId);
			}
			set {
				if (m029_jfieldId == IntPtr.Zero)
					m029_jfieldId = JNIEnv.GetFieldID (class_ref, "m029", "Z");
				JNIEnv.SetField (Handle, m029_jfieldId, value);
			}
		}

		/// <summary>
		/// If GetFieldID throws, the assignment never happens, so the ID stays IntPtr.Zero and the
		/// next access looks it up again.
		/// </summary>
		static IntPtr m030_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m030']"
		[global::Android.Runtime.RegisterAttribute ("m030")]
		public bool M030 {
			get {
				if (m030_jfieldId == IntPtr.Zero)
					m030_jfieldId = JNIEnv.GetFieldID (class_ref, "m030", "Z");
				return JNIEnv.GetBooleanField (Handle, m030_jfieldId);
			}
			set {
				if (m030_jfieldId == IntPtr.Zero)
					m030_jfieldId = JNIEnv.GetFieldID (class_ref, "m030", "Z");
				JNIEnv.SetField (Handle, m030_jfieldId, value);
			}
		}

		static IntPtr m031_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m031']"
		[global::Android.Runtime.RegisterAttribute ("m031")]
		public bool M031 {
			get {
				if (m031_jfieldId == IntPtr.Zero)
					m031_jfieldId = JNIEnv.GetFieldID (class_ref, "m031", "Z");
				return JNIEnv.GetBooleanField (Handle, m031_jfieldId);
			}
			set {
				if (m031_jfieldId == IntPtr.Zero)
					m031_jfieldId = JNIEnv.GetFieldID (class_ref, "m031", "Z");
				JNIEnv.SetField (Handle, m031_jfieldId, value);
			}
		}

		static IntPtr m032_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m032']"
		[global::Android.Runtime.RegisterAttribute ("m032")]
		public bool M032 {
			get {
				if (m032_jfieldId == IntPtr.Zero)
					m032_jfieldId = JNIEnv.GetFieldID (class_ref, "m032", "Z");
				return JNIEnv.GetBooleanField (Handle, m032_jfieldId);
			}
			set {
				if (m032_jfieldId == IntPtr.Zero)
					m032_jfieldId = JNIEnv.GetFieldID (class_ref, "m032", "Z");
				JNIEnv.SetField (Handle, m032_jfieldId, value);
			}
		}

		static IntPtr m033_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m033']"
		[global::Android.Runtime.RegisterAttribute ("m033")]
		public bool M033 {
			get {
				if (m033_jfieldId == IntPtr.Zero)
					m033_jfieldId = JNIEnv.GetFieldID (class_ref, "m033", "Z");
				return JNIEnv.GetBooleanField (Handle, m033_jfieldId);
			}
			set {
				if (m033_jfieldId == IntPtr.Zero)
					m033_jfieldId = JNIEnv.GetFieldID (class_ref, "m033", "Z");
				JNIEnv.SetField (Handle, m033_jfieldId, value);
			}
		}

		static IntPtr m034_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m034']"
		[global::Android.Runtime.RegisterAttribute ("m034")]
		public bool M034 {
			get {
				if (m034_jfieldId == IntPtr.Zero)
					m034_jfieldId = JNIEnv.GetFieldID (class_ref, "m034", "Z");
				return JNIEnv.GetBooleanField (Handle, m034_jfieldId);
			}
			set {
				if (m034_jfieldId == IntPtr.Zero)
					m034_jfieldId = JNIEnv.GetFieldID (class_ref, "m034", "Z");
				JNIEnv.SetField (Handle, m034_jfieldId, value);
			}
		}

		/// <summary>
		/// Setting one field through its property touches no other field on the managed side.
		/// </summary>
		static IntPtr m035_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m035']"
		[global::Android.Runtime.RegisterAttribute ("m035")]
		public bool M035 {
			get {
				if (m035_jfieldId == IntPtr.Zero)
					m035_jfieldId = JNIEnv.GetFieldID (class_ref, "m035", "Z");
				return JNIEnv.GetBooleanField (Handle, m035_jfieldId);
			}
			set {
				if (m035_jfieldId == IntPtr.Zero)
					m035_jfieldId = JNIEnv.GetFieldID (class_ref, "m035", "Z");
				JNIEnv.SetField (Handle, m035_jfieldId, value);
			}
		}

		static IntPtr m036_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m036']"
		[global::Android.Runtime.RegisterAttribute ("m036")]
		public bool M036 {
			get {
				if (m036_jfieldId == IntPtr.Zero)
					m036_jfieldId = JNIEnv.GetFieldID (class_ref, "m036", "Z");
				return JNIEnv.GetBooleanField (Handle, m036_jfieldId);
			}
			set {
				if (m036_jfieldId == IntPtr.Zero)
					m036_jfieldId = JNIEnv.GetFieldID (class_ref, "m036", "Z");
				JNIEnv.SetField (Handle, m036_jfieldId, value);
			}
		}

		static IntPtr m037_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m037']"
		[global::Android.Runtime.RegisterAttribute ("m037")]
		public bool M037 {
			get {
				if (m037_jfieldId == IntPtr.Zero)
					m037_jfieldId = JNIEnv.GetFieldID (class_ref, "m037", "Z");
				return JNIEnv.GetBooleanField (Handle, m037_jfieldId);
			}
			set {
				if (m037_jfieldId == IntPtr.Zero)
					m037_jfieldId = JNIEnv.GetFieldID (class_ref, "m037", "Z");
				JNIEnv.SetField (Handle, m037_jfieldId, value);
			}
		}

		static IntPtr m038_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m038']"
		[global::Android.Runtime.RegisterAttribute ("m038")]
		public bool M038 {
			get {
				if (m038_jfieldId == IntPtr.Zero)
					m038_jfieldId = JNIEnv.GetFieldID (class_ref, "m038", "Z");
				return JNIEnv.GetBooleanField (Handle, m038_jfieldId);
			}
			set {
				if (m038_jfieldId == IntPtr.Zero)
					m038_jfieldId = JNIEnv.GetFieldID (class_ref, "m038", "Z");
				JNIEnv.SetField (Handle, m038_jfieldId, value);
			}
		}

		static IntPtr m039_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m039']"
		[global::Android.Runtime.RegisterAttribute ("m039")]
		public bool M039 {
			get {
				if (m039_jfieldId == IntPtr.Zero)
					m039_jfieldId = JNIEnv.GetFieldID (class_ref, "m039", "Z");
				return JNIEnv.GetBooleanField (Handle, m039_jfieldId);
			}
			set {
				if (m039_jfieldId == IntPtr.Zero)
					m039_jfieldId = JNIEnv.GetFieldID (class_ref, "m039", "Z");
				JNIEnv.SetField (Handle, m039_jfieldId, value);
			}
		}

		/// <summary>
		/// M040 through M042 close the run of boolean fields. All of them use class_ref, so
		/// whichever member is touched first also triggers the class lookup if nothing else has.
		/// </summary>
		static IntPtr m040_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m040']"
		[global::Android.Runtime.RegisterAttribute ("m040")]
		public bool M040 {
			get {
				if (m040_jfieldId == IntPtr.Zero)
					m040_jfieldId = JNIEnv.GetFieldID (class_ref, "m040", "Z");
				return JNIEnv.GetBooleanField (Handle, m040_jfieldId);
			}
			set {
				if (m040_jfieldId == IntPtr.Zero)
					m040_jfieldId = JNIEnv.GetFieldID (class_ref, "m040", "Z");
				JNIEnv.SetField (Handle, m040_jfieldId, value);
			}
		}

		static IntPtr m041_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m041']"
		[global::Android.Runtime.RegisterAttribute ("m041")]
		public bool M041 {
			get {
				if (m041_jfieldId == IntPtr.Zero)
					m041_jfieldId = JNIEnv.GetFieldID (class_ref, "m041", "Z");
				return JNIEnv.GetBooleanField (Handle, m041_jfieldId);
			}
			set {
				if (m041_jfieldId == IntPtr.Zero)
					m041_jfieldId = JNIEnv.GetFieldID (class_ref, "m041", "Z");
				JNIEnv.SetField (Handle, m041_jfieldId, value);
			}
		}

		static IntPtr m042_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/field[@name='m042']"
		[global::Android.Runtime.RegisterAttribute ("m042")]
		public bool M042 {
			get {
				if (m042_jfieldId == IntPtr.Zero)
					m042_jfieldId = JNIEnv.GetFieldID (class_ref, "m042", "Z");
				return JNIEnv.GetBooleanField (Handle, m042_jfieldId);
			}
			set {
				if (m042_jfieldId == IntPtr.Zero)
					m042_jfieldId = JNIEnv.GetFieldID (class_ref, "m042", "Z");
				JNIEnv.SetField (Handle, m042_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached handle of the Java class. It starts as IntPtr.Zero and is filled in by the first
		/// FindClass call made through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, the constructor and M001 resolve IDs against this. Passing
		/// java_class_handle by ref lets FindClass return the cached handle after the first call
		/// instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/p005/c004", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the Java class this wrapper binds. M001 uses it for a non-virtual call when the
		/// runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// M001 compares this with GetType(); they are equal only when the object is exactly C004,
		/// not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (C004); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when n_M001_arrayBI gets the managed peer.
		/// transfer says whether this wrapper takes ownership of the reference.
		/// </summary>
		protected C004 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, resolved when the first exact C004 is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/constructor[@name='c004' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe C004 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object and is now
			// activating its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of the Java class registered for that
				// managed type, so creation goes through GetType() instead of the fixed class_ref
				// and constructor ID.
				if (GetType () != typeof (C004)) {
					// TransferLocalRef hands the new local reference to this wrapper, which then
					// owns it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the ()V constructor on the object allocated just before. The two steps
					// must stay in this order because FinishCreateInstance reads Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Looked up once and shared by all later constructions of an exact C004.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step order as above, here using the cached constructor ID on class_ref.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for m001. The RegisterAttribute on M001 names
		/// GetM001_arrayBIHandler as a string, which is the only way the handler is reached.
		/// </summary>
		static Delegate cb_m001_arrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance afterwards.
		/// CreateDelegate wraps n_M001_arrayBI so it can be invoked from native code.
		/// </summary>
		static Delegate GetM001_arrayBIHandler ()
		{
			if (cb_m001_arrayBI == null)
				cb_m001_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_M001_arrayBI);
			return cb_m001_arrayBI;
		}

		/// <summary>
		/// Entry point when Java calls m001 on this object: jnienv and native__this come from JNI,
		/// native_p0 is the Java byte array and p1 is the int.
		/// </summary>
		static void n_M001_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Finds or creates the managed peer without taking ownership, since the reference
			// belongs to the Java caller.
			C004 __this = global::Java.Lang.Object.GetObject<C004> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[], so M001 works on a copy rather than
			// on Java memory.
			byte[] p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Virtual call, so a managed subclass override runs here.
			__this.M001 (p0, p1);
			// Copies the managed array back so that changes made by M001 reach the Java caller's
			// array. For example, if Java passes {1,2,3} and the override sets p0[0]=9, Java then
			// sees {9,2,3}. The null check skips the copy when no array came through.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of the Java method m001 with signature ([BI)V: a byte array and an int,
		/// returning void.
		/// </summary>
		static IntPtr id_m001_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c004']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("m001", "([BI)V", "GetM001_arrayBIHandler")]
		public virtual unsafe void M001 (byte[] p0, int p1)
		{
			// Resolved once, on the first call from any instance.
			if (id_m001_arrayBI == IntPtr.Zero)
				id_m001_arrayBI = JNIEnv.GetMethodID (class_ref, "m001", "([BI)V");
			// Copies p0 into a new Java array held as a local reference; the managed array itself
			// is never handed to Java.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The two JNI arguments, in declaration order: the array reference, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// When this object is exactly C004, a normal virtual call reaches Java's m001 or
				// any Java override. Otherwise the object is a managed subclass whose override may
				// be calling base.M001, and a virtual call would route back into that override and
				// recurse. The non-virtual call on ThresholdClass runs the Java implementation of
				// c004 directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_m001_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "([BI)V"), __args);
			} finally {
				// This finally block runs even if the Java call throws, so the copy-back and the
				// cleanup also happen on failure.
				if (p0 != null) {
					// Copies whatever Java wrote into the array back into p0. For example, if Java
					// fills the first two bytes of a 4-byte buffer, p0 holds those bytes after the
					// call.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference made by NewArray. Local references are limited, so
					// repeated calls without this could exhaust them.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the copy-back has finished.
					GC.KeepAlive (p0);
				}
			}
		}

	}
}
