/*
 * Binds the Java class velviza/velviza/velviza/p005/velviza/c004, which is built from four ints
 * and read back through four no-argument int methods. The class handle and each method ID are
 * cached in static fields on first use. Each getter calls the Java method on Handle every time, so
 * none of the values is stored on the managed side.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P005.VELVIZA {


	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c004']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p005/velviza/c004", DoNotGenerateAcw=true)]
	public sealed class C004 : global::Java.Lang.Object {


		/// <summary>
		/// Shared class handle; class_ref fills it in the first time the class is needed.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p005/velviza/c004", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C004); }
		}

		internal C004 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (IIII)V signature, looked up only on the first construction.
		/// </summary>
		static IntPtr id_ctor_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c004']/constructor[@name='c004' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
		public unsafe C004 (int p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer wraps an existing Java object, so
			// nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			// The four ints are packed before the type check because both construction paths below
			// pass the same argument array.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () != typeof (C004)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIII)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIII)V", __args);
				return;
			}

			if (id_ctor_IIII == IntPtr.Zero)
				id_ctor_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII)V");
			// Stores the new object's handle here before FinishCreateInstance runs the Java
			// constructor with the four arguments.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIII, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIII, __args);
		}

		/// <summary>
		/// Method ID for m001, cached after the first call; m002 to m004 follow the same pattern.
		/// </summary>
		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c004']/method[@name='m001' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m001", "()I", "")]
		public int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			// Calls the Java method each time, so the result reflects the Java object's state at
			// the time of the call.
			return JNIEnv.CallIntMethod  (Handle, id_m001);
		}

		static IntPtr id_m002;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c004']/method[@name='m002' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m002", "()I", "")]
		public int M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_m002);
		}

		static IntPtr id_m003;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c004']/method[@name='m003' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m003", "()I", "")]
		public int M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_m003);
		}

		static IntPtr id_m004;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p005.velviza']/class[@name='velviza.velviza.velviza.p005.velviza.c004']/method[@name='m004' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m004", "()I", "")]
		public int M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()I");
			// An unset or released Handle makes this JNI call fail, as it does in the other three
			// getters.
			return JNIEnv.CallIntMethod  (Handle, id_m004);
		}

	}
}
