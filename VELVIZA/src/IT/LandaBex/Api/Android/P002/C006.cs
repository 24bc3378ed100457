/*
 * Exposes 49 static int-array fields of a Java class to managed code as read-only IList<int>
 * properties, along with the constructors needed to create or wrap instances of that class. Every
 * property follows the same pattern: it resolves the JNI field ID once into its own static IntPtr
 * cache, then on each read fetches the field through class_ref and wraps the returned reference as
 * a JavaArray<int>. class_ref resolves the Java class lazily through JNIEnv.FindClass and keeps
 * the handle in java_class_handle, so the first property read or constructor call triggers the
 * class lookup. Beyond these cached JNI handles the class holds no managed state; the array data
 * lives on the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IT.LandaBex.Api.Android.P002
{
	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/p002/c006", DoNotGenerateAcw=true)]
	public class C006 : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for m001; IntPtr.Zero means it has not been looked up yet. A field
		/// ID stays valid while the class is loaded, so one lookup serves every later read.
		/// </summary>
		static IntPtr m001_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m001' and count(parameter)=0]"
		[Register ("m001")]
		public  static global::System.Collections.Generic.IList<int> M001 {
			get {
				// The first read calls GetStaticFieldID with the name "m001" and the descriptor
				// "[I", the JNI form of a Java int[]; later reads go straight to the fetch. If two
				// threads race on the first read, each may do the lookup and store the same ID.
				if (m001_jfieldId == IntPtr.Zero)
					m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "[I");
				// GetStaticObjectField returns a new local reference to the array, and
				// TransferLocalRef hands that reference to FromJniHandle so the wrapper owns it.
				// Because the fetch runs on every read, if Java code assigns a different array to
				// the field, the next read of M001 returns that array.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each property has its own ID cache because IDs are per field. If a block is copied
		/// without renaming its cache, two properties would share one ID and read the same Java
		/// field.
		/// </summary>
		static IntPtr m002_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m002' and count(parameter)=0]"
		[Register ("m002")]
		public  static global::System.Collections.Generic.IList<int> M002 {
			get {
				// If the name or descriptor does not match the Java field, GetStaticFieldID fails
				// before the assignment runs. The cache then stays zero and every later read
				// retries the lookup.
				if (m002_jfieldId == IntPtr.Zero)
					m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m003_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m003' and count(parameter)=0]"
		[Register ("m003")]
		public  static global::System.Collections.Generic.IList<int> M003 {
			get {
				if (m003_jfieldId == IntPtr.Zero)
					m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "[I");
				// The lookup and the fetch both go through class_ref, not an instance, so M003 can
				// be read without ever constructing a C006.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m004_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m004' and count(parameter)=0]"
		[Register ("m004")]
		public  static global::System.Collections.Generic.IList<int> M004 {
			get {
				// Worked count for a fresh process: the first read of M004 does a class lookup
				// (unless another member already filled java_class_handle), one field-ID lookup
				// and one fetch. A second read does only the fetch.
				if (m004_jfieldId == IntPtr.Zero)
					m004_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m004", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m004_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m005_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m005' and count(parameter)=0]"
		[Register ("m005")]
		public  static global::System.Collections.Generic.IList<int> M005 {
			get {
				if (m005_jfieldId == IntPtr.Zero)
					m005_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m005", "[I");
				// Each read builds a new wrapper around a new reference. Code that indexes M005
				// repeatedly should read it once into a local instead of calling the getter inside
				// the loop.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m005_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m006_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m006' and count(parameter)=0]"
		[Register ("m006")]
		public  static global::System.Collections.Generic.IList<int> M006 {
			get {
				// The string passed here and the name in the [Register] attribute above must both
				// match the Java field. The C# property name M006 is free to change; these two
				// strings are not.
				if (m006_jfieldId == IntPtr.Zero)
					m006_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m006", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m006_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m007_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m007' and count(parameter)=0]"
		[Register ("m007")]
		public  static global::System.Collections.Generic.IList<int> M007 {
			get {
				if (m007_jfieldId == IntPtr.Zero)
					m007_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m007", "[I");
				// The argument is evaluated before FromJniHandle runs, so class_ref, the cached ID
				// and the JNI fetch are all used first. After the first use of the class,
				// class_ref only returns the stored handle.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m007_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m008_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m008' and count(parameter)=0]"
		[Register ("m008")]
		public  static global::System.Collections.Generic.IList<int> M008 {
			get {
				if (m008_jfieldId == IntPtr.Zero)
					m008_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m008", "[I");
				// The wrapper is a JavaArray<int> exposed through IList<int>, so callers see Count
				// and an indexer rather than a managed int[].
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m008_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m009_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m009' and count(parameter)=0]"
		[Register ("m009")]
		public  static global::System.Collections.Generic.IList<int> M009 {
			get {
				if (m009_jfieldId == IntPtr.Zero)
					m009_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m009", "[I");
				// The getter does not check the array's length. Callers that index into M009 must
				// check Count themselves; an empty Java array gives a list with Count 0.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m009_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m010_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m010' and count(parameter)=0]"
		[Register ("m010")]
		public  static global::System.Collections.Generic.IList<int> M010 {
			get {
				// Nothing in this class ever resets m010_jfieldId. Once resolved, the ID is reused
				// for the rest of the process, and the zero comparison is the only "not yet
				// resolved" signal.
				if (m010_jfieldId == IntPtr.Zero)
					m010_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m010", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m010_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m011_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m011' and count(parameter)=0]"
		[Register ("m011")]
		public  static global::System.Collections.Generic.IList<int> M011 {
			get {
				if (m011_jfieldId == IntPtr.Zero)
					m011_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m011", "[I");
				// No setter is declared, so managed code cannot replace the array reference the
				// Java field holds through M011; it can only read it.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m011_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m012_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m012' and count(parameter)=0]"
		[Register ("m012")]
		public  static global::System.Collections.Generic.IList<int> M012 {
			get {
				if (m012_jfieldId == IntPtr.Zero)
					m012_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m012", "[I");
				// Across the getters, the only differences are the field-name string, the cache
				// field and the property name. A change to the access pattern has to be applied to
				// all 49 blocks to keep them consistent.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m012_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m013_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m013' and count(parameter)=0]"
		[Register ("m013")]
		public  static global::System.Collections.Generic.IList<int> M013 {
			get {
				if (m013_jfieldId == IntPtr.Zero)
					m013_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m013", "[I");
				// The returned wrapper holds a JNI reference. Disposing it when finished releases
				// that reference without waiting for garbage collection of the wrapper.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m013_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m014_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m014' and count(parameter)=0]"
		[Register ("m014")]
		public  static global::System.Collections.Generic.IList<int> M014 {
			get {
				if (m014_jfieldId == IntPtr.Zero)
					m014_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m014", "[I");
				// Worked example: reading M014 three times in a row performs one field-ID lookup
				// and three GetStaticObjectField calls, and it yields three separate wrapper
				// objects over whatever array the field held at each read.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m014_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m015_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m015' and count(parameter)=0]"
		[Register ("m015")]
		public  static global::System.Collections.Generic.IList<int> M015 {
			get {
				if (m015_jfieldId == IntPtr.Zero)
					m015_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m015", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m015_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m016_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m016' and count(parameter)=0]"
		[Register ("m016")]
		public  static global::System.Collections.Generic.IList<int> M016 {
			get {
				if (m016_jfieldId == IntPtr.Zero)
					m016_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m016", "[I");
				// The descriptor "[I" fixes the element type as Java int, which is why the wrapper
				// is JavaArray<int>. A field of another array type would need both a different
				// descriptor and a different type argument.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m016_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m017_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m017' and count(parameter)=0]"
		[Register ("m017")]
		public  static global::System.Collections.Generic.IList<int> M017 {
			get {
				if (m017_jfieldId == IntPtr.Zero)
					m017_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m017", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m017_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m018_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m018' and count(parameter)=0]"
		[Register ("m018")]
		public  static global::System.Collections.Generic.IList<int> M018 {
			get {
				if (m018_jfieldId == IntPtr.Zero)
					m018_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m018", "[I");
				// Property values are not cached on the managed side; only the field ID is. Two
				// consecutive reads of M018 can therefore return different arrays if the Java
				// field changes in between.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m018_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m019_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m019' and count(parameter)=0]"
		[Register ("m019")]
		public  static global::System.Collections.Generic.IList<int> M019 {
			get {
				if (m019_jfieldId == IntPtr.Zero)
					m019_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m019", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m019_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m020_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m020' and count(parameter)=0]"
		[Register ("m020")]
		public  static global::System.Collections.Generic.IList<int> M020 {
			get {
				if (m020_jfieldId == IntPtr.Zero)
					m020_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m020", "[I");
				// As with the other getters, the field is looked up on the class returned by
				// class_ref.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m020_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m021_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m021' and count(parameter)=0]"
		[Register ("m021")]
		public  static global::System.Collections.Generic.IList<int> M021 {
			get {
				if (m021_jfieldId == IntPtr.Zero)
					m021_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m021", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m021_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m022_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m022' and count(parameter)=0]"
		[Register ("m022")]
		public  static global::System.Collections.Generic.IList<int> M022 {
			get {
				if (m022_jfieldId == IntPtr.Zero)
					m022_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m022", "[I");
				// FromJniHandle receives the local reference straight from the fetch, with no
				// intermediate variable. Ownership therefore passes in one step, and nothing else
				// can delete the reference between the two calls.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m022_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m023_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m023' and count(parameter)=0]"
		[Register ("m023")]
		public  static global::System.Collections.Generic.IList<int> M023 {
			get {
				if (m023_jfieldId == IntPtr.Zero)
					m023_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m023", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m023_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m024_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m024' and count(parameter)=0]"
		[Register ("m024")]
		public  static global::System.Collections.Generic.IList<int> M024 {
			get {
				if (m024_jfieldId == IntPtr.Zero)
					m024_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m024", "[I");
				// The getter does no caching, locking or copying of its own; each read is just the
				// fetch and the wrap.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m024_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m025_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m025' and count(parameter)=0]"
		[Register ("m025")]
		public  static global::System.Collections.Generic.IList<int> M025 {
			get {
				if (m025_jfieldId == IntPtr.Zero)
					m025_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m025", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m025_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m026_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m026' and count(parameter)=0]"
		[Register ("m026")]
		public  static global::System.Collections.Generic.IList<int> M026 {
			get {
				if (m026_jfieldId == IntPtr.Zero)
					m026_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m026", "[I");
				// The early return on a non-zero cache is what keeps the cost of GetStaticFieldID
				// to a single call per field over the life of the process.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m026_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m027_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m027' and count(parameter)=0]"
		[Register ("m027")]
		public  static global::System.Collections.Generic.IList<int> M027 {
			get {
				if (m027_jfieldId == IntPtr.Zero)
					m027_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m027", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m027_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m028_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m028' and count(parameter)=0]"
		[Register ("m028")]
		public  static global::System.Collections.Generic.IList<int> M028 {
			get {
				if (m028_jfieldId == IntPtr.Zero)
					m028_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m028", "[I");
				// Like every getter here, this one returns the wrapper directly and leaves
				// disposal of it to the caller.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m028_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m029_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m029' and count(parameter)=0]"
		[Register ("m029")]
		public  static global::System.Collections.Generic.IList<int> M029 {
			get {
				if (m029_jfieldId == IntPtr.Zero)
					m029_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m029", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m029_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m030_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m030' and count(parameter)=0]"
		[Register ("m030")]
		public  static global::System.Collections.Generic.IList<int> M030 {
			get {
				if (m030_jfieldId == IntPtr.Zero)
					m030_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m030", "[I");
				// Reads of M030 and of any other property share only class_ref and
				// java_class_handle. Their field IDs never interact.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m030_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m031_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m031' and count(parameter)=0]"
		[Register ("m031")]
		public  static global::System.Collections.Generic.IList<int> M031 {
			get {
				if (m031_jfieldId == IntPtr.Zero)
					m031_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m031", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m031_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m032_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m032' and count(parameter)=0]"
		[Register ("m032")]
		public  static global::System.Collections.Generic.IList<int> M032 {
			get {
				if (m032_jfieldId == IntPtr.Zero)
					m032_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m032", "[I");
				// The field name string is the same one that appears in the XPath comment and the
				// [Register] attribute above. All three must stay in step if the Java side renames
				// the field.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m032_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m033_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m033' and count(parameter)=0]"
		[Register ("m033")]
		public  static global::System.Collections.Generic.IList<int> M033 {
			get {
				if (m033_jfieldId == IntPtr.Zero)
					m033_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m033", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m033_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m034_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m034' and count(parameter)=0]"
		[Register ("m034")]
		public  static global::System.Collections.Generic.IList<int> M034 {
			get {
				if (m034_jfieldId == IntPtr.Zero)
					m034_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m034", "[I");
				// Each call goes through the JNI environment of the calling thread, so the
				// property can be read from any thread the runtime has attached to the Java VM.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m034_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m035_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m035' and count(parameter)=0]"
		[Register ("m035")]
		public  static global::System.Collections.Generic.IList<int> M035 {
			get {
				if (m035_jfieldId == IntPtr.Zero)
					m035_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m035", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m035_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m036_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m036' and count(parameter)=0]"
		[Register ("m036")]
		public  static global::System.Collections.Generic.IList<int> M036 {
			get {
				if (m036_jfieldId == IntPtr.Zero)
					m036_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m036", "[I");
				// A mismatched descriptor is not caught at compile time. It surfaces only when
				// M036 is first read and the lookup fails.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m036_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m037_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m037' and count(parameter)=0]"
		[Register ("m037")]
		public  static global::System.Collections.Generic.IList<int> M037 {
			get {
				if (m037_jfieldId == IntPtr.Zero)
					m037_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m037", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m037_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m038_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m038' and count(parameter)=0]"
		[Register ("m038")]
		public  static global::System.Collections.Generic.IList<int> M038 {
			get {
				if (m038_jfieldId == IntPtr.Zero)
					m038_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m038", "[I");
				// Since the property is static, it does not depend on any instance's Handle.
				// Disposing a C006 object does not affect reads of M038.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m038_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m039_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m039' and count(parameter)=0]"
		[Register ("m039")]
		public  static global::System.Collections.Generic.IList<int> M039 {
			get {
				if (m039_jfieldId == IntPtr.Zero)
					m039_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m039", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m039_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m040_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m040' and count(parameter)=0]"
		[Register ("m040")]
		public  static global::System.Collections.Generic.IList<int> M040 {
			get {
				if (m040_jfieldId == IntPtr.Zero)
					m040_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m040", "[I");
				// Each getter follows the same three steps in order: ensure the ID, fetch the
				// reference, wrap with TransferLocalRef. Reordering the steps would pass a zero ID
				// to the fetch.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m040_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m041_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m041' and count(parameter)=0]"
		[Register ("m041")]
		public  static global::System.Collections.Generic.IList<int> M041 {
			get {
				if (m041_jfieldId == IntPtr.Zero)
					m041_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m041", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m041_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m042_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m042' and count(parameter)=0]"
		[Register ("m042")]
		public  static global::System.Collections.Generic.IList<int> M042 {
			get {
				if (m042_jfieldId == IntPtr.Zero)
					m042_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m042", "[I");
				// Holding on to the wrapper keeps its JNI reference alive. Long-lived storage of
				// many wrappers from reads like this one keeps that many references open.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m042_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m043_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m043' and count(parameter)=0]"
		[Register ("m043")]
		public  static global::System.Collections.Generic.IList<int> M043 {
			get {
				if (m043_jfieldId == IntPtr.Zero)
					m043_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m043", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m043_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m044_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m044' and count(parameter)=0]"
		[Register ("m044")]
		public  static global::System.Collections.Generic.IList<int> M044 {
			get {
				if (m044_jfieldId == IntPtr.Zero)
					m044_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m044", "[I");
				// As elsewhere, the cache check is the only guard; the class lookup inside
				// class_ref is guarded separately by java_class_handle.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m044_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m045_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m045' and count(parameter)=0]"
		[Register ("m045")]
		public  static global::System.Collections.Generic.IList<int> M045 {
			get {
				if (m045_jfieldId == IntPtr.Zero)
					m045_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m045", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m045_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m046_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m046' and count(parameter)=0]"
		[Register ("m046")]
		public  static global::System.Collections.Generic.IList<int> M046 {
			get {
				if (m046_jfieldId == IntPtr.Zero)
					m046_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m046", "[I");
				// The result reflects the Java field at the moment of the call and is not a
				// snapshot taken when the class was first loaded.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m046_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m047_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m047' and count(parameter)=0]"
		[Register ("m047")]
		public  static global::System.Collections.Generic.IList<int> M047 {
			get {
				if (m047_jfieldId == IntPtr.Zero)
					m047_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m047", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m047_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr m048_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m048' and count(parameter)=0]"
		[Register ("m048")]
		public  static global::System.Collections.Generic.IList<int> M048 {
			get {
				if (m048_jfieldId == IntPtr.Zero)
					m048_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m048", "[I");
				// The getter hands the caller a wrapper it owns; no other code in this class keeps
				// a reference to it.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m048_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last of the 49 field-ID caches, used only by M049.
		/// </summary>
		static IntPtr m049_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/field[@name='m049' and count(parameter)=0]"
		[Register ("m049")]
		public  static global::System.Collections.Generic.IList<int> M049 {
			get {
				if (m049_jfieldId == IntPtr.Zero)
					m049_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m049", "[I");
				// Same fetch-and-wrap step as every other getter. After the first read, the ID in
				// m049_jfieldId is reused.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, m049_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass takes java_class_handle by ref: while the handle is zero it looks up the class
		/// by its slash-separated JNI name and stores the result, and after that it returns the
		/// stored handle. Every field lookup, field read and direct constructor call in this class
		/// goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/p002/c006", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class the Java class this binding maps to, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, which the base class uses when it must tell
		/// this binding type apart from managed subclasses of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (C006); }
		}

		/// <summary>
		/// Zero until class_ref first runs, then holds the class handle FindClass returned, which
		/// is reused by every later access.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says how the
		/// incoming reference is owned; for example, TransferLocalRef lets the wrapper take over a
		/// local reference.
		/// </summary>
		protected C006 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, looked up only on the path where
		/// the exact type is C006.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p002']/class[@name='c006']/constructor[@name='c006' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public C006 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the object already has a Java peer, for
			// example when the runtime activates it from the Java side, so no new Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from GetType() with the "()V"
			// signature rather than from class_ref. Using class_ref here would create an object of
			// the bound Java class instead of the subclass's own Java type.
			if (GetType () != typeof (C006)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle above runs before this call, so the wrapper is bound to the newly
				// allocated object before the Java constructor body executes. FinishCreateInstance
				// then runs that constructor.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the subclass path from falling through and creating a
				// second object through class_ref.
				return;
			}

			// The lookup of "<init>" with "()V" happens once; later constructions reuse id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Uses the same two-phase creation as the subclass path, against class_ref and the
			// cached id_ctor: the object is allocated and bound to this wrapper before its
			// constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor on the object already bound to Handle,
			// completing creation for the case where the type is exactly C006.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
