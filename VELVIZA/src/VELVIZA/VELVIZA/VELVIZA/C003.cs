/*
 * Wraps a Java class whose instances are built from a C002 and answer int, boolean and object
 * queries, some of which return further C003 objects. Each method caches its JNI method ID in its
 * own static field on first use and then calls the Java method on Handle. Object results arrive as
 * local references that GetObject takes over through TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c003", DoNotGenerateAcw=true)]
	public sealed class C003 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c003", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C003); }
		}

		/// <summary>
		/// Wraps an existing Java object and runs no Java constructor.
		/// </summary>
		internal C003 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lp001_velviza_velviza_c002_;
		[Register (".ctor", "(Lp001/velviza/velviza/c002;)V", "")]
		public unsafe C003 (global::VELVIZA.VELVIZA.VELVIZA.C002 p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When GetType() differs from C003, the Java object is created from the runtime type's
			// registration. Otherwise the c003 constructor ID is looked up once and invoked
			// directly.
			if (GetType () != typeof (C003)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/c002;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/c002;)V", __args);
				return;
			}

			if (id_ctor_Lp001_velviza_velviza_c002_ == IntPtr.Zero)
				id_ctor_Lp001_velviza_velviza_c002_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/c002;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_c002_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_c002_, __args);
			// Keeps p0's wrapper alive until the Java constructor, which received p0's handle, has
			// returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// The argument-free M001 returns an int read by CallIntMethod on this object's handle.
		/// </summary>
		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c003']/method[@name='m001' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m001", "()I", "")]
		public int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			return JNIEnv.CallIntMethod (Handle, id_m001);
		}

		/// <summary>
		/// The four ints are passed by value in a stack-allocated JValue array. The result is
		/// whatever c003 object the Java method returns, wrapped through GetObject.
		/// </summary>
		static IntPtr id_m001_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c003']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("m001", "(IIII)Lp001/velviza/velviza/c003;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.C003 M001 (int p0, int p1, int p2, int p3)
		{
			if (id_m001_IIII == IntPtr.Zero)
				id_m001_IIII = JNIEnv.GetMethodID (class_ref, "m001", "(IIII)Lp001/velviza/velviza/c003;");
			unsafe {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C003> (JNIEnv.CallObjectMethod  (Handle, id_m001_IIII, __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This overload shares the Java name m001 with the others and is told apart only by its
		/// signature string, so each overload needs its own cached ID.
		/// </summary>
		static IntPtr id_m001_ILp001_velviza_velviza_p003_c001_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c003']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='velviza.velviza.velviza.p003.c001']]"
		[global::Android.Runtime.Register ("m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.P003.C001 M001 (int p0, global::VELVIZA.VELVIZA.VELVIZA.P003.C001 p1)
		{
			if (id_m001_ILp001_velviza_velviza_p003_c001_ == IntPtr.Zero)
				id_m001_ILp001_velviza_velviza_p003_c001_ = JNIEnv.GetMethodID (class_ref, "m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;");
			unsafe {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C001> (JNIEnv.CallObjectMethod  (Handle, id_m001_ILp001_velviza_velviza_p003_c001_, __args), JniHandleOwnership.TransferLocalRef);
				// p1 is kept alive past the JNI call for the same reason as p0 in the constructor.
				GC.KeepAlive (p1);
				return __rm;
			}
		}

		static IntPtr id_m002;
		[global::Android.Runtime.Register ("m002", "()I", "")]
		public int M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
			return JNIEnv.CallIntMethod (Handle, id_m002);
		}

		static IntPtr id_m003;
		[global::Android.Runtime.Register ("m003", "()Lp001/velviza/velviza/p003/c002;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()Lp001/velviza/velviza/p003/c002;");
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m003), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// M004 and M005 read Java boolean results through CallBooleanMethod.
		/// </summary>
		static IntPtr id_m004;
		[global::Android.Runtime.Register ("m004", "()Z", "")]
		public bool M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_m004);
		}

		static IntPtr id_m005;
		[global::Android.Runtime.Register ("m005", "()Z", "")]
		public bool M005 ()
		{
			if (id_m005 == IntPtr.Zero)
				id_m005 = JNIEnv.GetMethodID (class_ref, "m005", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_m005);
		}

		/// <summary>
		/// M006 and M007 each return a C003 from Java, wrapped as a managed object that owns the
		/// returned local reference.
		/// </summary>
		static IntPtr id_m006;
		[global::Android.Runtime.Register ("m006", "()Lp001/velviza/velviza/c003;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.C003 M006 ()
		{
			if (id_m006 == IntPtr.Zero)
				id_m006 = JNIEnv.GetMethodID (class_ref, "m006", "()Lp001/velviza/velviza/c003;");
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C003> (JNIEnv.CallObjectMethod  (Handle, id_m006), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_m007;
		[global::Android.Runtime.Register ("m007", "()Lp001/velviza/velviza/c003;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.C003 M007 ()
		{
			if (id_m007 == IntPtr.Zero)
				id_m007 = JNIEnv.GetMethodID (class_ref, "m007", "()Lp001/velviza/velviza/c003;");
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C003> (JNIEnv.CallObjectMethod  (Handle, id_m007), JniHandleOwnership.TransferLocalRef);
		}

	}
}
