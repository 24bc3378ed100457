/*
 * Exposes the static methods of the Java class c003, and its nested Java enum c003$c001, to C#
 * through JNI. Each wrapper looks up its JNI method or field ID the first time it is used and
 * caches it in a static IntPtr. It then packs the arguments into a stack-allocated JValue array in
 * the order of the Java signature and calls the Java side through JNIEnv. Any returned object
 * reference is wrapped in a managed peer that takes ownership of the local reference. Every lookup
 * goes through class_ref, which resolves the Java class once and keeps it in java_class_handle.
 * Callers need no particular call order, because each member resolves its own ID before using it.
 */
using System;
using Android.Runtime;

namespace IT.Custom.Printer.Api.Android.P003
{
	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/p003/c003", DoNotGenerateAcw=true)]
	public class C003 : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache for the Java class handle, filled by FindClass through the ref argument on the
		/// first access of class_ref and reused after that. It is declared new because it hides the
		/// member of the same name in the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in this class passes through here, so the Java class is
		/// found only once no matter which member is touched first.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/p003/c003", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base class reads ThresholdClass and ThresholdType to learn which
		/// Java class and which managed type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C003); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value tells the base class
		/// whether this peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected C003 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/constructor[@name='c003' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe C003 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, so this constructor must
			// not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is being constructed, so the Java object is created from the
			// subclass's own registered Java type, found through GetType, rather than from c003,
			// using the same no-argument "()V" signature.
			if (GetType () != typeof (C003)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Construction happens in two steps. The handle is set on this peer by SetHandle
				// before FinishCreateInstance runs the Java constructor, so the object is already
				// linked to its managed peer while that constructor runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here skips the plain c003 path below, which would otherwise create a
				// second Java object.
				return;
			}

			// Looks up the no-argument constructor ID of c003 once. Later instances reuse the
			// cached id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance over to this
			// peer, so the caller does not free it separately.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the c003 constructor ID. It is zero until the first direct construction of a C003.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.Bitmap.CompressFormat'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap$CompressFormat;I)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap M001 (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap.CompressFormat p1, int p2)
		{
			// The signature string has to match the Java method exactly. It also tells this
			// overload apart from the other m001 methods that share the same Java name, which is
			// why each overload keeps its own cached ID.
			if (id_m001_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_I == IntPtr.Zero)
				id_m001_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_I = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap$CompressFormat;I)Landroid/graphics/Bitmap;");
			// The arguments live on the stack for this call only. Their index order must follow
			// the parameter order of the JNI signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// The enum argument is passed as an ordinary Java object reference.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned Bitmap local reference is wrapped in a managed Bitmap that takes
			// ownership of that reference. A null Java result comes back as null.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_I, __args), JniHandleOwnership.TransferLocalRef);
			// Once the JValues are built, only raw handles are used. KeepAlive keeps the managed
			// peers, and with them their Java references, from being collected before the Java
			// call has finished. The int p2 needs no such protection.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// Cached method ID for the Bitmap, CompressFormat, int overload. It is zero until that
		/// overload is first called.
		/// </summary>
		static IntPtr id_m001_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("m001", "(Landroid/graphics/Bitmap;Z)Lit/custom/printer/api/android/p003/c001;", "")]
		public static unsafe global::IT.Custom.Printer.Api.Android.P003.C001 M001 (global::Android.Graphics.Bitmap p0, bool p1)
		{
			// Lazily resolves the overload taking a Bitmap and a boolean. The "Z" in the signature
			// is the JNI code for boolean.
			if (id_m001_Landroid_graphics_Bitmap_Z == IntPtr.Zero)
				id_m001_Landroid_graphics_Bitmap_Z = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Landroid/graphics/Bitmap;Z)Lit/custom/printer/api/android/p003/c001;");
			// The bool is stored as a JNI boolean in the second slot.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is wrapped as the C001 type of this package, taking ownership of the
			// returned local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Landroid_graphics_Bitmap_Z, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the Bitmap, boolean overload.
		/// </summary>
		static IntPtr id_m001_Landroid_graphics_Bitmap_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(Landroid/graphics/Bitmap;ZI)Lit/custom/printer/api/android/p003/c001;", "")]
		public static unsafe global::IT.Custom.Printer.Api.Android.P003.C001 M001 (global::Android.Graphics.Bitmap p0, bool p1, int p2)
		{
			// Same lookup as the previous overload with a trailing int, "ZI" in the signature. It
			// is cached in its own field because the Java signature differs.
			if (id_m001_Landroid_graphics_Bitmap_ZI == IntPtr.Zero)
				id_m001_Landroid_graphics_Bitmap_ZI = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Landroid/graphics/Bitmap;ZI)Lit/custom/printer/api/android/p003/c001;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned reference becomes a managed C001 peer. Only p0 is a reference type that
			// needs to stay alive.
			var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Landroid_graphics_Bitmap_ZI, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the Bitmap, boolean, int overload.
		/// </summary>
		static IntPtr id_m001_Landroid_graphics_Bitmap_ZI;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=6 and parameter[1][@type='it.custom.printer.api.android.p002.c001'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='it.custom.printer.api.android.p003.c001'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(Lit/custom/printer/api/android/p002/c001;Landroid/graphics/Bitmap;Lit/custom/printer/api/android/p003/c001;IZI)V", "")]
		public static unsafe void M001 (global::IT.Custom.Printer.Api.Android.P002.C001 p0, global::Android.Graphics.Bitmap p1, global::IT.Custom.Printer.Api.Android.P003.C001 p2, int p3, bool p4, int p5)
		{
			// Resolves the six-argument overload, which returns void ("V"), so no result has to be
			// wrapped.
			if (id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZI == IntPtr.Zero)
				id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZI = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p002/c001;Landroid/graphics/Bitmap;Lit/custom/printer/api/android/p003/c001;IZI)V");
			// Six slots hold the references p0, p1 and p2 and the primitives p3, p4 and p5, all in
			// signature order.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// The void call returns nothing. The reference arguments still need the KeepAlive
			// calls that follow, because Java reads them while the call runs.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZI, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached ID for the six-argument void overload.
		/// </summary>
		static IntPtr id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZI;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=7 and parameter[1][@type='it.custom.printer.api.android.p002.c001'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='it.custom.printer.api.android.p003.c001'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("m001", "(Lit/custom/printer/api/android/p002/c001;Landroid/graphics/Bitmap;Lit/custom/printer/api/android/p003/c001;IZIZ)V", "")]
		public static unsafe void M001 (global::IT.Custom.Printer.Api.Android.P002.C001 p0, global::Android.Graphics.Bitmap p1, global::IT.Custom.Printer.Api.Android.P003.C001 p2, int p3, bool p4, int p5, bool p6)
		{
			// The seven-argument variant adds a trailing boolean ("IZIZ") and so keeps a separate
			// cached ID from the six-argument one.
			if (id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ == IntPtr.Zero)
				id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p002/c001;Landroid/graphics/Bitmap;Lit/custom/printer/api/android/p003/c001;IZIZ)V");
			// Seven slots are needed; p6 takes the last index, 6.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Calls the void Java method. Exceptions thrown on the Java side surface through the
			// JNIEnv call.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ, __args);
			// Only p0, p1 and p2 are object references; p3 to p6 are copied by value into the
			// JValues.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached ID for the seven-argument void m001.
		/// </summary>
		static IntPtr id_m001_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=14 and parameter[1][@type='it.custom.printer.api.android.p002.c001'] and parameter[2][@type='it.custom.printer.api.android.p003.c003.c001'] and parameter[3][@type='android.graphics.Bitmap'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='int'] and parameter[11][@type='boolean'] and parameter[12][@type='int'] and parameter[13][@type='int[]'] and parameter[14][@type='boolean']]"
		[global::Android.Runtime.Register ("m001", "(Lit/custom/printer/api/android/p002/c001;Lit/custom/printer/api/android/p003/c003$c001;Landroid/graphics/Bitmap;IIIIIZIZI[IZ)I", "")]
		public static unsafe int M001 (global::IT.Custom.Printer.Api.Android.P002.C001 p0, global::IT.Custom.Printer.Api.Android.P003.C003.C001 p1, global::Android.Graphics.Bitmap p2, int p3, int p4, int p5, int p6, int p7, bool p8, int p9, bool p10, int p11, int[] p12, bool p13)
		{
			// Resolves the fourteen-parameter overload. Its second parameter is the nested enum,
			// written c003$c001 in the JNI type name, and it returns an int ("I").
			if (id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Landroid_graphics_Bitmap_IIIIIZIZIarrayIZ == IntPtr.Zero)
				id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Landroid_graphics_Bitmap_IIIIIZIZIarrayIZ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p002/c001;Lit/custom/printer/api/android/p003/c003$c001;Landroid/graphics/Bitmap;IIIIIZIZI[IZ)I");
			// Copies the managed int[] into a new Java int[] and holds it as a local reference.
			// The finally block below is responsible for releasing it.
			IntPtr native_p12 = JNIEnv.NewArray (p12);
			int __ret;
			try {
				// Fourteen slots: the int array goes in at index 12 as the Java array handle, not
				// as the managed array.
				JValue* __args = stackalloc JValue [14];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				__args [11] = new JValue (p11);
				__args [12] = new JValue (native_p12);
				__args [13] = new JValue (p13);
				// The int result is stored in __ret and returned once the finally block has run.
				__ret = JNIEnv.CallStaticIntMethod  (class_ref, id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Landroid_graphics_Bitmap_IIIIIZIZIarrayIZ, __args);
			} finally {
				// Runs even if the Java call throws. It copies the Java array back into p12, so
				// values the Java method writes into it reach the caller, and then frees the local
				// reference. For example, if p12 is {0, 0} and Java sets element 0 to 5, p12[0] is
				// 5 after the call. When p12 is null there is nothing to copy back or delete.
				if (p12 != null) {
					JNIEnv.CopyArray (native_p12, p12);
					JNIEnv.DeleteLocalRef (native_p12);
				}
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			// Keeps p12 alive, as well as the reference arguments, until the call and the
			// copy-back are done.
			GC.KeepAlive (p12);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the fourteen-parameter int overload.
		/// </summary>
		static IntPtr id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Landroid_graphics_Bitmap_IIIIIZIZIarrayIZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=10 and parameter[1][@type='it.custom.printer.api.android.p002.c001'] and parameter[2][@type='it.custom.printer.api.android.p003.c003.c001'] and parameter[3][@type='it.custom.printer.api.android.p005.c001'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='boolean']]"
		[global::Android.Runtime.Register ("m001", "(Lit/custom/printer/api/android/p002/c001;Lit/custom/printer/api/android/p003/c003$c001;Lit/custom/printer/api/android/p005/c001;IIIIZIZ)V", "")]
		public static unsafe void M001 (global::IT.Custom.Printer.Api.Android.P002.C001 p0, global::IT.Custom.Printer.Api.Android.P003.C003.C001 p1, global::IT.Custom.Printer.Api.Android.P005.C001 p2, int p3, int p4, int p5, int p6, bool p7, int p8, bool p9)
		{
			// Resolves the ten-parameter void overload. It takes a P002.C001, the nested enum, a
			// P005.C001, then four ints, a boolean, an int and a boolean.
			if (id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Lit_custom_printer_api_android_p005_c001_IIIIZIZ == IntPtr.Zero)
				id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Lit_custom_printer_api_android_p005_c001_IIIIZIZ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p002/c001;Lit/custom/printer/api/android/p003/c003$c001;Lit/custom/printer/api/android/p005/c001;IIIIZIZ)V");
			// Ten slots in signature order. The three object references come first.
			JValue* __args = stackalloc JValue [10];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// The void call returns nothing. The three object arguments are kept alive after it.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Lit_custom_printer_api_android_p005_c001_IIIIZIZ, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached ID for the ten-parameter void overload.
		/// </summary>
		static IntPtr id_m001_Lit_custom_printer_api_android_p002_c001_Lit_custom_printer_api_android_p003_c003_c001_Lit_custom_printer_api_android_p005_c001_IIIIZIZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='it.custom.printer.api.android.p003.c001'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(Lit/custom/printer/api/android/p003/c001;I)Lit/custom/printer/api/android/p005/c001;", "")]
		public static unsafe global::IT.Custom.Printer.Api.Android.P005.C001 M001 (global::IT.Custom.Printer.Api.Android.P003.C001 p0, int p1)
		{
			// Resolves the overload that takes a C001 and an int and returns a P005.C001.
			if (id_m001_Lit_custom_printer_api_android_p003_c001_I == IntPtr.Zero)
				id_m001_Lit_custom_printer_api_android_p003_c001_I = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p003/c001;I)Lit/custom/printer/api/android/p005/c001;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Wraps the returned P005.C001 reference, taking ownership of the local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P005.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Lit_custom_printer_api_android_p003_c001_I, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the C001, int overload.
		/// </summary>
		static IntPtr id_m001_Lit_custom_printer_api_android_p003_c001_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=3 and parameter[1][@type='it.custom.printer.api.android.p005.c001'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(Lit/custom/printer/api/android/p005/c001;II)Lit/custom/printer/api/android/p003/c001;", "")]
		public static unsafe global::IT.Custom.Printer.Api.Android.P003.C001 M001 (global::IT.Custom.Printer.Api.Android.P005.C001 p0, int p1, int p2)
		{
			// Resolves the overload that takes a P005.C001 and two ints and returns a C001 of this
			// package.
			if (id_m001_Lit_custom_printer_api_android_p005_c001_II == IntPtr.Zero)
				id_m001_Lit_custom_printer_api_android_p005_c001_II = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p005/c001;II)Lit/custom/printer/api/android/p003/c001;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Wraps the result as a C001 peer.
			var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_Lit_custom_printer_api_android_p005_c001_II, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the P005.C001, int, int overload.
		/// </summary>
		static IntPtr id_m001_Lit_custom_printer_api_android_p005_c001_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m001' and count(parameter)=3 and parameter[1][@type='java.lang.Byte'] and parameter[2][@type='java.lang.Byte'] and parameter[3][@type='java.lang.Byte']]"
		[global::Android.Runtime.Register ("m001", "(Ljava/lang/Byte;Ljava/lang/Byte;Ljava/lang/Byte;)I", "")]
		public static unsafe int M001 (global::Java.Lang.Byte p0, global::Java.Lang.Byte p1, global::Java.Lang.Byte p2)
		{
			// This overload takes boxed java.lang.Byte objects rather than primitive bytes, so
			// each argument is an object reference.
			if (id_m001_Ljava_lang_Byte_Ljava_lang_Byte_Ljava_lang_Byte_ == IntPtr.Zero)
				id_m001_Ljava_lang_Byte_Ljava_lang_Byte_Ljava_lang_Byte_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Ljava/lang/Byte;Ljava/lang/Byte;Ljava/lang/Byte;)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The int result comes back directly with no wrapping. Each Byte argument is kept
			// alive afterwards.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_m001_Ljava_lang_Byte_Ljava_lang_Byte_Ljava_lang_Byte_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the three-Byte overload.
		/// </summary>
		static IntPtr id_m001_Ljava_lang_Byte_Ljava_lang_Byte_Ljava_lang_Byte_;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m002' and count(parameter)=7 and parameter[1][@type='it.custom.printer.api.android.p002.c001'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='it.custom.printer.api.android.p003.c001'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("m002", "(Lit/custom/printer/api/android/p002/c001;Landroid/graphics/Bitmap;Lit/custom/printer/api/android/p003/c001;IZIZ)V", "")]
		public static unsafe void M002 (global::IT.Custom.Printer.Api.Android.P002.C001 p0, global::Android.Graphics.Bitmap p1, global::IT.Custom.Printer.Api.Android.P003.C001 p2, int p3, bool p4, int p5, bool p6)
		{
			// m002 has the same parameter list as the seven-argument m001 but is a separate Java
			// method, so it resolves by its own name and keeps its own ID.
			if (id_m002_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ == IntPtr.Zero)
				id_m002_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ = JNIEnv.GetStaticMethodID (class_ref, "m002", "(Lit/custom/printer/api/android/p002/c001;Landroid/graphics/Bitmap;Lit/custom/printer/api/android/p003/c001;IZIZ)V");
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Calls the void Java m002; there is no result to wrap.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_m002_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached ID for the seven-argument m002.
		/// </summary>
		static IntPtr id_m002_Lit_custom_printer_api_android_p002_c001_Landroid_graphics_Bitmap_Lit_custom_printer_api_android_p003_c001_IZIZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m002' and count(parameter)=2 and parameter[1][@type='it.custom.printer.api.android.p003.c001'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("m002", "(Lit/custom/printer/api/android/p003/c001;I)Lit/custom/printer/api/android/p005/c001;", "")]
		public static unsafe global::IT.Custom.Printer.Api.Android.P005.C001 M002 (global::IT.Custom.Printer.Api.Android.P003.C001 p0, int p1)
		{
			// Same parameters and return type as the C001, int m001 overload, but it looks up m002
			// instead.
			if (id_m002_Lit_custom_printer_api_android_p003_c001_I == IntPtr.Zero)
				id_m002_Lit_custom_printer_api_android_p003_c001_I = JNIEnv.GetStaticMethodID (class_ref, "m002", "(Lit/custom/printer/api/android/p003/c001;I)Lit/custom/printer/api/android/p005/c001;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Wraps the returned P005.C001.
			var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P005.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m002_Lit_custom_printer_api_android_p003_c001_I, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached ID for m002 with C001, int.
		/// </summary>
		static IntPtr id_m002_Lit_custom_printer_api_android_p003_c001_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/method[@name='m003' and count(parameter)=2 and parameter[1][@type='it.custom.printer.api.android.p003.c001'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("m003", "(Lit/custom/printer/api/android/p003/c001;I)Lit/custom/printer/api/android/p005/c001;", "")]
		public static unsafe global::IT.Custom.Printer.Api.Android.P005.C001 M003 (global::IT.Custom.Printer.Api.Android.P003.C001 p0, int p1)
		{
			// Same signature again under the Java name m003, with its own cached ID.
			if (id_m003_Lit_custom_printer_api_android_p003_c001_I == IntPtr.Zero)
				id_m003_Lit_custom_printer_api_android_p003_c001_I = JNIEnv.GetStaticMethodID (class_ref, "m003", "(Lit/custom/printer/api/android/p003/c001;I)Lit/custom/printer/api/android/p005/c001;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Wraps the returned P005.C001, taking the local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P005.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m003_Lit_custom_printer_api_android_p003_c001_I, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached ID for m003.
		/// </summary>
		static IntPtr id_m003_Lit_custom_printer_api_android_p003_c001_I;

		// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/class[@name='c001']"
		[global::Android.Runtime.Register ("it/custom/printer/api/android/p003/c003$c001", DoNotGenerateAcw=true)]
		public sealed class C001 : global::Java.Lang.Enum
		{

			/// <summary>
			/// Field IDs of the enum constants, each resolved on first access.
			/// </summary>
			static IntPtr m001_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/class[@name='c001']/field[@name='m001']"
			[global::Android.Runtime.Register ("m001")]
			public static global::IT.Custom.Printer.Api.Android.P003.C003.C001 M001 {
				// The field ID is resolved once, but the Java static field is read again on every
				// access, and each result is wrapped from a fresh local reference.
				get {
					if (m001_jfieldId == IntPtr.Zero)
						m001_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m001", "Lit/custom/printer/api/android/p003/c003$c001;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m001_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C003.C001> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the constant m002.
			/// </summary>
			static IntPtr m002_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/class[@name='c001']/field[@name='m002']"
			[global::Android.Runtime.Register ("m002")]
			public static global::IT.Custom.Printer.Api.Android.P003.C003.C001 M002 {
				// Same pattern as M001: the ID is resolved once and the field is read on every
				// get.
				get {
					if (m002_jfieldId == IntPtr.Zero)
						m002_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m002", "Lit/custom/printer/api/android/p003/c003$c001;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m002_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C003.C001> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the constant m003.
			/// </summary>
			static IntPtr m003_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/class[@name='c001']/field[@name='m003']"
			[global::Android.Runtime.Register ("m003")]
			public static global::IT.Custom.Printer.Api.Android.P003.C003.C001 M003 {
				// Reads the static field m003 and wraps it as a C001 peer.
				get {
					if (m003_jfieldId == IntPtr.Zero)
						m003_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "m003", "Lit/custom/printer/api/android/p003/c003$c001;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, m003_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C003.C001> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle for the nested Java type. It is separate from the outer class's handle
			/// because the nested type is its own Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Uses the JNI binary name with "$" for the nested class. All lookups inside C001 must
			/// go through this property and not through the outer class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/custom/printer/api/android/p003/c003$c001", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the Java.Lang.Enum base at the nested Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies C003.C001 as the managed type bound to that class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (C003.C001); }
			}

			/// <summary>
			/// Internal, so only this assembly creates C001 peers. The Java instances themselves
			/// come from the static constants, from ValueOf or from Values.
			/// </summary>
			internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID for valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/class[@name='c001']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lit/custom/printer/api/android/p003/c003$c001;", "")]
			public static unsafe global::IT.Custom.Printer.Api.Android.P003.C003.C001 ValueOf (string p0)
			{
				// Resolves the enum's static valueOf(String).
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lit/custom/printer/api/android/p003/c003$c001;");
				// Converts the managed string into a Java string local reference. The finally
				// block deletes it even when the Java call throws; a name that matches no constant
				// makes Java's Enum.valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result is wrapped before the finally block runs, so deleting the string
					// reference does not affect the returned peer.
					var __rm = global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.P003.C003.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for values.
			/// </summary>
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c003']/class[@name='c001']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lit/custom/printer/api/android/p003/c003$c001;", "")]
			public static unsafe global::IT.Custom.Printer.Api.Android.P003.C003.C001[] Values ()
			{
				// Resolves values(), which in Java returns a new array of every constant on each
				// call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lit/custom/printer/api/android/p003/c003$c001;");
				// Converts the returned Java array, taking ownership of its local reference, into
				// a managed C001[] of peers.
				return (global::IT.Custom.Printer.Api.Android.P003.C003.C001[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IT.Custom.Printer.Api.Android.P003.C003.C001));
			}
		}
	}
}
