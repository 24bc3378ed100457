/*
 * Wraps a Java class and its three inner classes so .NET code can build it from an Android Bitmap
 * and a short, and read back a bit count, width, height and byte array; it also exposes a static
 * int function of an int and a float. Every member resolves a JNI method or field ID on first use,
 * caches it in a static field, and then calls into Java on the object's Handle. Instance getters
 * that carry a handler name also have a reverse path: Java calls an n_ method through the delegate
 * from the matching Get…Handler, which finds the managed peer and reads the managed member, so
 * managed overrides are seen from Java. The nested classes read and write Java fields directly,
 * and their constructors take the enclosing Bmp.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvafen.Print.Escpos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']"
	[global::Android.Runtime.Register ("com/talvafen/print/escpos/Bmp", DoNotGenerateAcw=true)]
	public class Bmp : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference found by class_ref; it stays IntPtr.Zero until the first
		/// lookup, and `new` hides the base field so this wrapper keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by ref, so the first read fills it and later reads
		/// reuse it; every method ID in Bmp is resolved against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvafen/print/escpos/Bmp", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the getters call nonvirtually when the instance
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance getter compares GetType() with this; they are equal only for an exact Bmp,
		/// never for a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Bmp); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected Bmp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, zero until the first exact-type Bmp is constructed; the subclass
		/// path never fills it.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Bitmap_S;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']/constructor[@name='Bmp' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='short']]"
		[Register (".ctor", "(Landroid/graphics/Bitmap;S)V", "")]
		public unsafe Bmp (global::Android.Graphics.Bitmap bitmap, short bitCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object came first and this managed peer
			// was created for it; returning keeps that object instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the signature "(Landroid/graphics/Bitmap;S)V": the
			// bitmap's JNI handle first, then the short.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap);
			__args [1] = new JValue (bitCount);

			// For a managed subclass, the Java object is created from the subclass's own Java type
			// by signature string, so Java-side virtual calls can reach the managed overrides;
			// this constructor lookup is not cached.
			if (GetType () != typeof (Bmp)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/Bitmap;S)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/Bitmap;S)V", __args);
				return;
			}

			// Exact Bmp path: resolve `<init>` once and reuse it for every later construction.
			if (id_ctor_Landroid_graphics_Bitmap_S == IntPtr.Zero)
				id_ctor_Landroid_graphics_Bitmap_S = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;S)V");
			// StartCreateInstance allocates the object, and TransferLocalRef hands its local
			// reference to this wrapper; the Java constructor only runs in FinishCreateInstance,
			// so both calls are needed, in this order.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_S, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_S, __args);
			// __args holds only the bitmap's raw handle, so this keeps the managed Bitmap
			// reachable until the Java constructor has returned.
			global::System.GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Cached delegate. Holding it in a static field keeps it reachable for as long as Java may
		/// call through it.
		/// </summary>
		static Delegate cb_getBitCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BitCount, so the runtime looks it up by that name
		/// when it binds getBitCount for a managed subclass. The delegate is created once.
		/// </summary>
		static Delegate GetGetBitCountHandler ()
		{
			if (cb_getBitCount == null)
				cb_getBitCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitCount);
			return cb_getBitCount;
		}

		/// <summary>
		/// Entry point from Java. GetObject with DoNotTransfer maps native__this to its managed
		/// peer without taking over that reference, which still belongs to the caller. Reading
		/// BitCount then runs any managed override.
		/// </summary>
		static int n_GetBitCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.Bmp __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.Bmp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against Bmp's class on first read; used only for the virtual call.
		/// </summary>
		static IntPtr id_getBitCount;
		/// <summary>
		/// For an exact Bmp, a plain virtual call is enough. For a subclass, a virtual call would
		/// route through n_GetBitCount back into the managed override, so a base.BitCount from that
		/// override would recurse. The nonvirtual call on ThresholdClass runs Java's own
		/// getBitCount instead; its method ID is looked up on every call.
		/// </summary>
		public virtual unsafe int BitCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']/method[@name='getBitCount' and count(parameter)=0]"
			[Register ("getBitCount", "()I", "GetGetBitCountHandler")]
			get {
				if (id_getBitCount == IntPtr.Zero)
					id_getBitCount = JNIEnv.GetMethodID (class_ref, "getBitCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBitCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitCount", "()I"));
			}
		}

		/// <summary>
		/// Same pattern as cb_getBitCount, for getHeight.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Height; builds the delegate on first
		/// use.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java's path into a managed Height override; the caller keeps ownership of native__this.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.Bmp __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.Bmp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		/// <summary>
		/// Same virtual/nonvirtual split as BitCount, to keep a base call from a managed override
		/// from looping back through n_GetHeight.
		/// </summary>
		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
			}
		}

		/// <summary>
		/// Same pattern as cb_getBitCount, for getWidth.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Width; builds the delegate on first
		/// use.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Java's path into a managed Width override; the caller keeps ownership of native__this.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.Bmp __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.Bmp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		/// <summary>
		/// Same virtual/nonvirtual split as BitCount, to keep a base call from a managed override
		/// from looping back through n_GetWidth.
		/// </summary>
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for getData, kept in a static field so it stays reachable while Java can
		/// call it.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetData; builds the delegate on first use.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java expects a Java byte[] back, so NewArray builds a Java array from the managed
		/// override's result and returns its reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.Bmp __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.Bmp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on first call against Bmp's class; only the exact-type path uses it.
		/// </summary>
		static IntPtr id_getData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			// Java returns a local reference to a byte[]. GetArray turns it into a managed byte[],
			// and TransferLocalRef lets it release that reference. Both branches differ only in
			// virtual versus nonvirtual dispatch, for the same reason as BitCount.
			if (id_getData == IntPtr.Zero)
				id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Static method ID, resolved with GetStaticMethodID because getGreyLevel is static in
		/// Java.
		/// </summary>
		static IntPtr id_getGreyLevel_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp']/method[@name='getGreyLevel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("getGreyLevel", "(IF)I", "")]
		public static unsafe int GetGreyLevel (int pixel, float intensity)
		{
			// Static calls have no dispatch on the instance, so there is no ThresholdType check.
			// The arguments follow "(IF)I", pixel as int and intensity as float, and the int
			// result is whatever the Java method returns.
			if (id_getGreyLevel_IF == IntPtr.Zero)
				id_getGreyLevel_IF = JNIEnv.GetStaticMethodID (class_ref, "getGreyLevel", "(IF)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pixel);
			__args [1] = new JValue (intensity);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getGreyLevel_IF, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpFileHeader']"
		[global::Android.Runtime.Register ("com/talvafen/print/escpos/Bmp$BmpFileHeader", DoNotGenerateAcw=true)]
		public class BmpFileHeader : global::Java.Lang.Object {

			/// <summary>
			/// Each field ID here is resolved against BmpFileHeader's own class_ref, which hides
			/// Bmp's. The getter and setter share one cached ID, so whichever runs first resolves
			/// it.
			/// </summary>
			static IntPtr bfOffBits_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpFileHeader']/field[@name='bfOffBits']"
			[Register ("bfOffBits")]
			public int BfOffBits {
				// Reads the Java int field directly, so no method runs and no subclass dispatch
				// applies.
				get {
					if (bfOffBits_jfieldId == IntPtr.Zero)
						bfOffBits_jfieldId = JNIEnv.GetFieldID (class_ref, "bfOffBits", "I");
					return JNIEnv.GetIntField (Handle, bfOffBits_jfieldId);
				}
				// The SetField overload is chosen by the C# type of value; int matches the JNI
				// type "I" given to GetFieldID.
				set {
					if (bfOffBits_jfieldId == IntPtr.Zero)
						bfOffBits_jfieldId = JNIEnv.GetFieldID (class_ref, "bfOffBits", "I");
					JNIEnv.SetField (Handle, bfOffBits_jfieldId, value);
				}
			}

			/// <summary>
			/// A Java short maps to C# short, range -32768 to 32767. A stored bit pattern of 65535
			/// reads back as -1.
			/// </summary>
			static IntPtr bfReserved1_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpFileHeader']/field[@name='bfReserved1']"
			[Register ("bfReserved1")]
			public short BfReserved1 {
				// GetShortField matches the "S" type code; both accessors must use the same code
				// as the Java field.
				get {
					if (bfReserved1_jfieldId == IntPtr.Zero)
						bfReserved1_jfieldId = JNIEnv.GetFieldID (class_ref, "bfReserved1", "S");
					return JNIEnv.GetShortField (Handle, bfReserved1_jfieldId);
				}
				// value is a C# short, so SetField writes a Java short.
				set {
					if (bfReserved1_jfieldId == IntPtr.Zero)
						bfReserved1_jfieldId = JNIEnv.GetFieldID (class_ref, "bfReserved1", "S");
					JNIEnv.SetField (Handle, bfReserved1_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for bfReserved2, shared by its getter and setter.
			/// </summary>
			static IntPtr bfReserved2_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpFileHeader']/field[@name='bfReserved2']"
			[Register ("bfReserved2")]
			public short BfReserved2 {
				// Same short read as BfReserved1.
				get {
					if (bfReserved2_jfieldId == IntPtr.Zero)
						bfReserved2_jfieldId = JNIEnv.GetFieldID (class_ref, "bfReserved2", "S");
					return JNIEnv.GetShortField (Handle, bfReserved2_jfieldId);
				}
				set {
					if (bfReserved2_jfieldId == IntPtr.Zero)
						bfReserved2_jfieldId = JNIEnv.GetFieldID (class_ref, "bfReserved2", "S");
					JNIEnv.SetField (Handle, bfReserved2_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for bfSize.
			/// </summary>
			static IntPtr bfSize_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpFileHeader']/field[@name='bfSize']"
			[Register ("bfSize")]
			public int BfSize {
				// Java int field read directly on this inner-class object.
				get {
					if (bfSize_jfieldId == IntPtr.Zero)
						bfSize_jfieldId = JNIEnv.GetFieldID (class_ref, "bfSize", "I");
					return JNIEnv.GetIntField (Handle, bfSize_jfieldId);
				}
				set {
					if (bfSize_jfieldId == IntPtr.Zero)
						bfSize_jfieldId = JNIEnv.GetFieldID (class_ref, "bfSize", "I");
					JNIEnv.SetField (Handle, bfSize_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for bfType.
			/// </summary>
			static IntPtr bfType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpFileHeader']/field[@name='bfType']"
			[Register ("bfType")]
			public short BfType {
				// Signed short. A value read as negative only means its high bit is set; cast to
				// ushort to see it as 0 to 65535.
				get {
					if (bfType_jfieldId == IntPtr.Zero)
						bfType_jfieldId = JNIEnv.GetFieldID (class_ref, "bfType", "S");
					return JNIEnv.GetShortField (Handle, bfType_jfieldId);
				}
				set {
					if (bfType_jfieldId == IntPtr.Zero)
						bfType_jfieldId = JNIEnv.GetFieldID (class_ref, "bfType", "S");
					JNIEnv.SetField (Handle, bfType_jfieldId, value);
				}
			}

			/// <summary>
			/// Class handle for Bmp$BmpFileHeader; `new` keeps it apart from the outer class's
			/// field.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The `$` form is the JNI name of a Java nested class, so FindClass finds
			/// Bmp$BmpFileHeader, not Bmp.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talvafen/print/escpos/Bmp$BmpFileHeader", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points nonvirtual calls at the inner class; this wrapper only reads fields and
			/// constructs, so no call here dispatches through it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BmpFileHeader); }
			}

			/// <summary>
			/// Runtime wrapper constructor for an existing Java BmpFileHeader reference.
			/// </summary>
			protected BmpFileHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached `&lt;init&gt;` ID for the exact-type path.
			/// </summary>
			static IntPtr id_ctor_Lcom_talvafen_print_escpos_Bmp_;
			/// <summary>
			/// A Java inner-class constructor takes the enclosing instance as a hidden first
			/// argument, which is why the JNI signature has a Bmp parameter and __self is the only
			/// value passed.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/talvafen/print/escpos/Bmp;)V", "")]
			public unsafe BmpFileHeader (global::Com.Talvafen.Print.Escpos.Bmp __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);

				// For a managed subclass, the signature is built from the JNI name of its
				// enclosing type. If that name is com/talvafen/print/escpos/Bmp, the string
				// becomes "(Lcom/talvafen/print/escpos/Bmp;)V".
				if (GetType () != typeof (BmpFileHeader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_Lcom_talvafen_print_escpos_Bmp_ == IntPtr.Zero)
					id_ctor_Lcom_talvafen_print_escpos_Bmp_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talvafen/print/escpos/Bmp;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talvafen_print_escpos_Bmp_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talvafen_print_escpos_Bmp_, __args);
				// Keeps the enclosing Bmp wrapper reachable until the Java constructor has
				// consumed its handle from __args.
				global::System.GC.KeepAlive (__self);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']"
		[global::Android.Runtime.Register ("com/talvafen/print/escpos/Bmp$BmpInfoHerder", DoNotGenerateAcw=true)]
		public class BmpInfoHerder : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs in this class are resolved against BmpInfoHerder's class_ref, one per
			/// field, filled by whichever accessor runs first.
			/// </summary>
			static IntPtr biBitCount_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biBitCount']"
			[Register ("biBitCount")]
			public short BiBitCount {
				// Java short read, range -32768 to 32767.
				get {
					if (biBitCount_jfieldId == IntPtr.Zero)
						biBitCount_jfieldId = JNIEnv.GetFieldID (class_ref, "biBitCount", "S");
					return JNIEnv.GetShortField (Handle, biBitCount_jfieldId);
				}
				set {
					if (biBitCount_jfieldId == IntPtr.Zero)
						biBitCount_jfieldId = JNIEnv.GetFieldID (class_ref, "biBitCount", "S");
					JNIEnv.SetField (Handle, biBitCount_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biClrImportant.
			/// </summary>
			static IntPtr biClrImportant_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biClrImportant']"
			[Register ("biClrImportant")]
			public int BiClrImportant {
				// Int field read directly; no dispatch on subclasses.
				get {
					if (biClrImportant_jfieldId == IntPtr.Zero)
						biClrImportant_jfieldId = JNIEnv.GetFieldID (class_ref, "biClrImportant", "I");
					return JNIEnv.GetIntField (Handle, biClrImportant_jfieldId);
				}
				set {
					if (biClrImportant_jfieldId == IntPtr.Zero)
						biClrImportant_jfieldId = JNIEnv.GetFieldID (class_ref, "biClrImportant", "I");
					JNIEnv.SetField (Handle, biClrImportant_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biClrUsed.
			/// </summary>
			static IntPtr biClrUsed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biClrUsed']"
			[Register ("biClrUsed")]
			public int BiClrUsed {
				get {
					if (biClrUsed_jfieldId == IntPtr.Zero)
						biClrUsed_jfieldId = JNIEnv.GetFieldID (class_ref, "biClrUsed", "I");
					return JNIEnv.GetIntField (Handle, biClrUsed_jfieldId);
				}
				set {
					if (biClrUsed_jfieldId == IntPtr.Zero)
						biClrUsed_jfieldId = JNIEnv.GetFieldID (class_ref, "biClrUsed", "I");
					JNIEnv.SetField (Handle, biClrUsed_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biCompression.
			/// </summary>
			static IntPtr biCompression_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biCompression']"
			[Register ("biCompression")]
			public int BiCompression {
				get {
					if (biCompression_jfieldId == IntPtr.Zero)
						biCompression_jfieldId = JNIEnv.GetFieldID (class_ref, "biCompression", "I");
					return JNIEnv.GetIntField (Handle, biCompression_jfieldId);
				}
				set {
					if (biCompression_jfieldId == IntPtr.Zero)
						biCompression_jfieldId = JNIEnv.GetFieldID (class_ref, "biCompression", "I");
					JNIEnv.SetField (Handle, biCompression_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biHeight.
			/// </summary>
			static IntPtr biHeight_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biHeight']"
			[Register ("biHeight")]
			public int BiHeight {
				// Returned exactly as stored, including negative values; nothing here checks the
				// sign.
				get {
					if (biHeight_jfieldId == IntPtr.Zero)
						biHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "biHeight", "I");
					return JNIEnv.GetIntField (Handle, biHeight_jfieldId);
				}
				set {
					if (biHeight_jfieldId == IntPtr.Zero)
						biHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "biHeight", "I");
					JNIEnv.SetField (Handle, biHeight_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biPlanes.
			/// </summary>
			static IntPtr biPlanes_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biPlanes']"
			[Register ("biPlanes")]
			public short BiPlanes {
				get {
					if (biPlanes_jfieldId == IntPtr.Zero)
						biPlanes_jfieldId = JNIEnv.GetFieldID (class_ref, "biPlanes", "S");
					return JNIEnv.GetShortField (Handle, biPlanes_jfieldId);
				}
				set {
					if (biPlanes_jfieldId == IntPtr.Zero)
						biPlanes_jfieldId = JNIEnv.GetFieldID (class_ref, "biPlanes", "S");
					JNIEnv.SetField (Handle, biPlanes_jfieldId, value);
				}
			}

			/// <summary>
			/// BiSize is declared as Java short ("S"), unlike the int size fields around it, so its
			/// C# type is short.
			/// </summary>
			static IntPtr biSize_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biSize']"
			[Register ("biSize")]
			public short BiSize {
				get {
					if (biSize_jfieldId == IntPtr.Zero)
						biSize_jfieldId = JNIEnv.GetFieldID (class_ref, "biSize", "S");
					return JNIEnv.GetShortField (Handle, biSize_jfieldId);
				}
				set {
					if (biSize_jfieldId == IntPtr.Zero)
						biSize_jfieldId = JNIEnv.GetFieldID (class_ref, "biSize", "S");
					JNIEnv.SetField (Handle, biSize_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biSizeImage.
			/// </summary>
			static IntPtr biSizeImage_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biSizeImage']"
			[Register ("biSizeImage")]
			public int BiSizeImage {
				get {
					if (biSizeImage_jfieldId == IntPtr.Zero)
						biSizeImage_jfieldId = JNIEnv.GetFieldID (class_ref, "biSizeImage", "I");
					return JNIEnv.GetIntField (Handle, biSizeImage_jfieldId);
				}
				set {
					if (biSizeImage_jfieldId == IntPtr.Zero)
						biSizeImage_jfieldId = JNIEnv.GetFieldID (class_ref, "biSizeImage", "I");
					JNIEnv.SetField (Handle, biSizeImage_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biWidth.
			/// </summary>
			static IntPtr biWidth_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biWidth']"
			[Register ("biWidth")]
			public int BiWidth {
				get {
					if (biWidth_jfieldId == IntPtr.Zero)
						biWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "biWidth", "I");
					return JNIEnv.GetIntField (Handle, biWidth_jfieldId);
				}
				set {
					if (biWidth_jfieldId == IntPtr.Zero)
						biWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "biWidth", "I");
					JNIEnv.SetField (Handle, biWidth_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biXPelsPerMeter.
			/// </summary>
			static IntPtr biXPelsPerMeter_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biXPelsPerMeter']"
			[Register ("biXPelsPerMeter")]
			public int BiXPelsPerMeter {
				get {
					if (biXPelsPerMeter_jfieldId == IntPtr.Zero)
						biXPelsPerMeter_jfieldId = JNIEnv.GetFieldID (class_ref, "biXPelsPerMeter", "I");
					return JNIEnv.GetIntField (Handle, biXPelsPerMeter_jfieldId);
				}
				set {
					if (biXPelsPerMeter_jfieldId == IntPtr.Zero)
						biXPelsPerMeter_jfieldId = JNIEnv.GetFieldID (class_ref, "biXPelsPerMeter", "I");
					JNIEnv.SetField (Handle, biXPelsPerMeter_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for biYPelsPerMeter.
			/// </summary>
			static IntPtr biYPelsPerMeter_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.BmpInfoHerder']/field[@name='biYPelsPerMeter']"
			[Register ("biYPelsPerMeter")]
			public int BiYPelsPerMeter {
				get {
					if (biYPelsPerMeter_jfieldId == IntPtr.Zero)
						biYPelsPerMeter_jfieldId = JNIEnv.GetFieldID (class_ref, "biYPelsPerMeter", "I");
					return JNIEnv.GetIntField (Handle, biYPelsPerMeter_jfieldId);
				}
				set {
					if (biYPelsPerMeter_jfieldId == IntPtr.Zero)
						biYPelsPerMeter_jfieldId = JNIEnv.GetFieldID (class_ref, "biYPelsPerMeter", "I");
					JNIEnv.SetField (Handle, biYPelsPerMeter_jfieldId, value);
				}
			}

			/// <summary>
			/// Class handle for Bmp$BmpInfoHerder, separate from the outer and sibling handles.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The inner class name is looked up exactly as spelled here, so the string
					// must match the Java class name.
					return JNIEnv.FindClass ("com/talvafen/print/escpos/Bmp$BmpInfoHerder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BmpInfoHerder); }
			}

			/// <summary>
			/// Runtime wrapper constructor for an existing Java BmpInfoHerder reference.
			/// </summary>
			protected BmpInfoHerder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_talvafen_print_escpos_Bmp_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/talvafen/print/escpos/Bmp;)V", "")]
			public unsafe BmpInfoHerder (global::Com.Talvafen.Print.Escpos.Bmp __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);

				// Subclass path: the signature comes from the enclosing type's JNI name, and the
				// constructor lookup is not cached.
				if (GetType () != typeof (BmpInfoHerder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_Lcom_talvafen_print_escpos_Bmp_ == IntPtr.Zero)
					id_ctor_Lcom_talvafen_print_escpos_Bmp_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talvafen/print/escpos/Bmp;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talvafen_print_escpos_Bmp_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talvafen_print_escpos_Bmp_, __args);
				// Keeps __self reachable until construction in Java has finished.
				global::System.GC.KeepAlive (__self);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.RGBQUAD']"
		[global::Android.Runtime.Register ("com/talvafen/print/escpos/Bmp$RGBQUAD", DoNotGenerateAcw=true)]
		public class RGBQUAD : global::Java.Lang.Object {
			/// <summary>
			/// Java byte is signed, so these fields are sbyte. A stored 200 reads as -56 (200 -
			/// 256), and casting -56 to byte gives 200 again.
			/// </summary>
			static IntPtr rgbBlue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.RGBQUAD']/field[@name='rgbBlue']"
			[Register ("rgbBlue")]
			public sbyte RgbBlue {
				// GetByteField matches the "B" type code used to resolve the ID.
				get {
					if (rgbBlue_jfieldId == IntPtr.Zero)
						rgbBlue_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbBlue", "B");
					return JNIEnv.GetByteField (Handle, rgbBlue_jfieldId);
				}
				// The setter writes an sbyte; a 0 to 255 value above 127 must be cast to sbyte
				// first, so 200 becomes -56.
				set {
					if (rgbBlue_jfieldId == IntPtr.Zero)
						rgbBlue_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbBlue", "B");
					JNIEnv.SetField (Handle, rgbBlue_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for rgbGreen; same signed-byte range as rgbBlue.
			/// </summary>
			static IntPtr rgbGreen_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.RGBQUAD']/field[@name='rgbGreen']"
			[Register ("rgbGreen")]
			public sbyte RgbGreen {
				get {
					if (rgbGreen_jfieldId == IntPtr.Zero)
						rgbGreen_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbGreen", "B");
					return JNIEnv.GetByteField (Handle, rgbGreen_jfieldId);
				}
				set {
					if (rgbGreen_jfieldId == IntPtr.Zero)
						rgbGreen_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbGreen", "B");
					JNIEnv.SetField (Handle, rgbGreen_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for rgbRed; same signed-byte range as rgbBlue.
			/// </summary>
			static IntPtr rgbRed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.RGBQUAD']/field[@name='rgbRed']"
			[Register ("rgbRed")]
			public sbyte RgbRed {
				get {
					if (rgbRed_jfieldId == IntPtr.Zero)
						rgbRed_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbRed", "B");
					return JNIEnv.GetByteField (Handle, rgbRed_jfieldId);
				}
				set {
					if (rgbRed_jfieldId == IntPtr.Zero)
						rgbRed_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbRed", "B");
					JNIEnv.SetField (Handle, rgbRed_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for rgbReserved.
			/// </summary>
			static IntPtr rgbReserved_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='Bmp.RGBQUAD']/field[@name='rgbReserved']"
			[Register ("rgbReserved")]
			public sbyte RgbReserved {
				get {
					if (rgbReserved_jfieldId == IntPtr.Zero)
						rgbReserved_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbReserved", "B");
					return JNIEnv.GetByteField (Handle, rgbReserved_jfieldId);
				}
				set {
					if (rgbReserved_jfieldId == IntPtr.Zero)
						rgbReserved_jfieldId = JNIEnv.GetFieldID (class_ref, "rgbReserved", "B");
					JNIEnv.SetField (Handle, rgbReserved_jfieldId, value);
				}
			}

			/// <summary>
			/// Class handle for Bmp$RGBQUAD, filled on first use by class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talvafen/print/escpos/Bmp$RGBQUAD", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RGBQUAD); }
			}

			/// <summary>
			/// Runtime wrapper constructor for an existing Java RGBQUAD reference.
			/// </summary>
			protected RGBQUAD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_talvafen_print_escpos_Bmp_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/talvafen/print/escpos/Bmp;)V", "")]
			public unsafe RGBQUAD (global::Com.Talvafen.Print.Escpos.Bmp __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);

				// Subclass path: creates the Java object from the managed subclass's own Java
				// type, with a signature built from its enclosing type.
				if (GetType () != typeof (RGBQUAD)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_Lcom_talvafen_print_escpos_Bmp_ == IntPtr.Zero)
					id_ctor_Lcom_talvafen_print_escpos_Bmp_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talvafen/print/escpos/Bmp;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talvafen_print_escpos_Bmp_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talvafen_print_escpos_Bmp_, __args);
				// Keeps the enclosing Bmp wrapper reachable until the Java constructor has
				// returned.
				global::System.GC.KeepAlive (__self);
			}
		}
	}
}
