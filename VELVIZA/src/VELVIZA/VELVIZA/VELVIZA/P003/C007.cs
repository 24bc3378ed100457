/*
 * Wraps a Java object of class velviza/velviza/velviza/p003/c007 so managed code can build one
 * from a C002 and an array of C018 and read values through the Java methods m004 and m005. Each
 * member resolves its Java class and method IDs lazily, caches them in static fields, forwards the
 * call over JNI and wraps what comes back. Both methods call through Handle, which one of the two
 * constructors must have set.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c007']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c007", DoNotGenerateAcw=true)]
	public class C007 : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on first use through the ref argument, so later reads of
		/// class_ref reuse the same class reference.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c007", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type belong to this binding level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C007); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected C007 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c007']/constructor[@name='c007' and count(parameter)=2 and parameter[1][@type='velviza.velviza.velviza.p003.c002'] and parameter[2][@type='velviza.velviza.velviza.c018[]']]"
		[Register (".ctor", "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;)V", "")]
		public unsafe C007 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0, global::VELVIZA.VELVIZA.VELVIZA.C018[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, and a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed array is copied into a new Java array held by a local reference, which
			// the finally block releases.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass needs its own Java type instantiated, so construction goes by
				// the runtime type and the JNI signature instead of the cached c007 constructor
				// ID.
				if (GetType () != typeof (C007)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;)V", __args);
					return;
				}

				if (id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ == IntPtr.Zero)
					id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/p003/c002;[Lp001/velviza/velviza/c018;)V");
				// Creation is split in two: the handle is attached after allocation and before
				// FinishCreateInstance runs the Java constructor body.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_p003_c002_arrayLp001_velviza_velviza_c018_, __args);
			} finally {
				// Copies any elements the Java constructor changed back into p1, then deletes the
				// local array reference; KeepAlive holds both arguments until the JNI calls are
				// done.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
		}

		static IntPtr id_m004;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c007']/method[@name='m004' and count(parameter)=0]"
		[Register ("m004", "()Lp001/velviza/velviza/p003/c002;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()Lp001/velviza/velviza/p003/c002;");
			// TransferLocalRef lets the returned wrapper own the local reference from
			// CallObjectMethod, so nothing else deletes it.
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m004), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_m005;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c007']/method[@name='m005' and count(parameter)=0]"
		[Register ("m005", "()[Lp001/velviza/velviza/c018;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.C018[] M005 ()
		{
			if (id_m005 == IntPtr.Zero)
				id_m005 = JNIEnv.GetMethodID (class_ref, "m005", "()[Lp001/velviza/velviza/c018;");
			// GetArray builds a new managed C018 array from the returned Java array, and
			// TransferLocalRef hands over the local reference.
			return (global::VELVIZA.VELVIZA.VELVIZA.C018[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_m005), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.C018));
		}

	}
}
