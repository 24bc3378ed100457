/*
 * Derives from C010 and wraps a Java class that is built from another C010 object. It overrides
 * both C010 M001 overloads: one takes no arguments and one takes an int and a byte array, and each
 * returns a byte array through JNI. The constructor passes the argument's Java handle to the Java
 * constructor. The two-argument M001 copies the caller's array into Java, calls the method, and
 * copies the Java array back into the caller's array before returning. Method IDs are cached in
 * static fields after the first lookup.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c009']"
	[Register ("velviza/velviza/velviza/c009", DoNotGenerateAcw=true)]
	public sealed class C009 : global::VELVIZA.VELVIZA.VELVIZA.C010 {


		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c009", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C009); }
		}

		internal C009 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_Lp001_velviza_velviza_c010_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c009']/constructor[@name='c009' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.c010']]"
		[Register (".ctor", "(Lp001/velviza/velviza/c010;)V", "")]
		public unsafe C009 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so construction stops here
			// without creating another.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The JValue built from p0 carries p0's Java handle, so the Java constructor receives
			// the object wrapped by p0.
			__args [0] = new JValue (p0);
			if (GetType () != typeof (C009)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/c010;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/c010;)V", __args);
				return;
			}

			// The constructor ID is fetched once. The start and finish calls then allocate the
			// Java object, bind it to this wrapper and run the Java constructor.
			if (id_ctor_Lp001_velviza_velviza_c010_ == IntPtr.Zero)
				id_ctor_Lp001_velviza_velviza_c010_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/c010;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args);
			// Keeps p0 reachable until the Java constructor has finished, so its wrapper is not
			// collected while its handle is still in use.
			GC.KeepAlive (p0);
		}

		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c009']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()[B", "")]
		public override byte[] M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()[B");
			// Converts the Java byte array result into a C# byte[] and takes over the local
			// reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_m001), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_m001_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c009']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("m001", "(I[B)[B", "")]
		public override unsafe byte[] M001 (int p0, byte[] p1)
		{
			if (id_m001_IarrayB == IntPtr.Zero)
				id_m001_IarrayB = JNIEnv.GetMethodID (class_ref, "m001", "(I[B)[B");
			// Copies p1 into a new Java byte array. Its handle is passed as the second argument,
			// after the int.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The returned array is a separate Java result, converted into a new byte[].
				// Changes to p1 are handled in the finally block.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_m001_IarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				if (p1 != null) {
					// Copies the Java array back into p1 and then frees it. Any changes the Java
					// method made to the argument show up in the caller's array, even when the
					// call throws.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back has finished.
				GC.KeepAlive (p1);
			}
		}
	}
}
