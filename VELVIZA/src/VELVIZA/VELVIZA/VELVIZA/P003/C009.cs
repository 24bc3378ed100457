/*
 * Binds the abstract Java class velviza/velviza/velviza/p003/c009, which has three static m001
 * methods and one abstract instance m001 that managed subclasses implement. Java reaches a managed
 * implementation through the connector delegate and its n_ method. C009Invoker gives the runtime a
 * concrete wrapper that forwards the abstract call to Java when the object has no managed
 * subclass. The static methods call through class_ref and need no instance; the float-array form
 * copies the array into Java before the call and back afterwards.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c009", DoNotGenerateAcw=true)]
	public abstract class C009 : global::Java.Lang.Object {
		/// <summary>
		/// Caches the c009 class reference after the first FindClass lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c009", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C009); }
		}

		/// <summary>
		/// Wraps an existing Java object; C009Invoker passes its handle through here.
		/// </summary>
		protected C009 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']/constructor[@name='c009' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public C009 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass instance is created from its own Java type, found from the runtime type.
			if (GetType () != typeof (C009)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()Lp001/velviza/velviza/p003/c009;", "")]
		public static global::VELVIZA.VELVIZA.VELVIZA.P003.C009 M001 ()
		{
			// Static methods need a static method ID, looked up once on class_ref.
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetStaticMethodID (class_ref, "m001", "()Lp001/velviza/velviza/p003/c009;");
			// The static call needs only class_ref; GetObject wraps the returned reference and
			// takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C009> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_m001_Lp001_velviza_velviza_p003_c002_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='velviza.velviza.velviza.p003.c002'] and parameter[2][@type='float[]']]"
		[Register ("m001", "(Lp001/velviza/velviza/p003/c002;[F)V", "")]
		protected unsafe static void M001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0, float[] p1)
		{
			if (id_m001_Lp001_velviza_velviza_p003_c002_arrayF == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_p003_c002_arrayF = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p003/c002;[F)V");
			// Java may write into the array, so its elements are copied back into p1 before the
			// local reference is deleted in the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_m001_Lp001_velviza_velviza_p003_c002_arrayF, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static Delegate cb_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_;
#pragma warning disable 0169
		/// <summary>
		/// Built once; the Func shape is environment, this, the C002 reference, the two ints, the
		/// C011 reference, and the returned reference.
		/// </summary>
		static Delegate GetM001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_Handler ()
		{
			if (cb_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ == null)
				cb_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_M001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_);
			return cb_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_;
		}

		static IntPtr n_M001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			// The references belong to the Java frame, hence DoNotTransfer; the abstract M001 runs
			// whatever managed subclass this object is.
			global::VELVIZA.VELVIZA.VELVIZA.P003.C009 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C009> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0 = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C011 p3 = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C011> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = __this.M001 (p0, p1, p2, p3);
			// ToLocalJniHandle gives Java a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='velviza.velviza.velviza.p003.c002'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='velviza.velviza.velviza.p003.c011']]"
		[Register ("m001", "(Lp001/velviza/velviza/p003/c002;IILp001/velviza/velviza/p003/c011;)Lp001/velviza/velviza/p003/c002;", "GetM001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_Handler")]
		public abstract global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0, int p1, int p2, global::VELVIZA.VELVIZA.VELVIZA.P003.C011 p3);

		static IntPtr id_m001_Lp001_velviza_velviza_p003_c009_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.p003.c009']]"
		[Register ("m001", "(Lp001/velviza/velviza/p003/c009;)V", "")]
		public unsafe static void M001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C009 p0)
		{
			// Static method ID for the single-argument m001, cached after the first lookup.
			if (id_m001_Lp001_velviza_velviza_p003_c009_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_p003_c009_ = JNIEnv.GetStaticMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p003/c009;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void static call: there is nothing to wrap or return.
			JNIEnv.CallStaticVoidMethod (class_ref, id_m001_Lp001_velviza_velviza_p003_c009_, __args);
		}

	}

	/// <summary>
	/// Registered to the same Java class, so a Java c009 with no managed subclass can still be
	/// wrapped as a concrete object.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c009", DoNotGenerateAcw=true)]
	internal class C009Invoker : C009 {

		/// <summary>
		/// This ID cache is separate from the base class's; the lookup uses class_ref, the c009
		/// class inherited from C009.
		/// </summary>
		static IntPtr id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_;
		public C009Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker as the managed type at this binding level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (C009Invoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c009']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='velviza.velviza.velviza.p003.c002'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='velviza.velviza.velviza.p003.c011']]"
		[Register ("m001", "(Lp001/velviza/velviza/p003/c002;IILp001/velviza/velviza/p003/c011;)Lp001/velviza/velviza/p003/c002;", "GetM001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_Handler")]
		public override unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0, int p1, int p2, global::VELVIZA.VELVIZA.VELVIZA.P003.C011 p3)
		{
			if (id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p003/c002;IILp001/velviza/velviza/p003/c011;)Lp001/velviza/velviza/p003/c002;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The call is always virtual: the abstract method's implementation lives in the Java
			// object, so there is no base code to reach nonvirtually.
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod (Handle, id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_, __args), JniHandleOwnership.TransferLocalRef);
			// The two object arguments are kept alive until the call returns; the ints are passed
			// by value.
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
			return __ret;
		}

	}
}
