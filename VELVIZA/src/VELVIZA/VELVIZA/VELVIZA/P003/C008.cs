/*
 * Binds the Java class velviza/velviza/velviza/p003/c008, a subclass of
 * VELVIZA.VELVIZA.VELVIZA.C002, and overrides its two m001 forms and m002 in both directions.
 * Managed calls go out through cached JNI method IDs. Each Get...Handler builds a delegate, named
 * in the method's Register attribute, through which Java calls the matching n_ method; that method
 * finds the managed object and calls the virtual method. The outbound methods choose virtual or
 * nonvirtual dispatch by comparing GetType() with ThresholdType, so Java reaches a managed
 * subclass's overrides while base calls reach the c008 code.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c008']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c008", DoNotGenerateAcw=true)]
	public class C008 : global::VELVIZA.VELVIZA.VELVIZA.C002 {
		/// <summary>
		/// Caches the c008 class reference after the first FindClass lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c008", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C008); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java c008 object without running a Java
		/// constructor.
		/// </summary>
		protected C008 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lp001_velviza_velviza_c010_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c008']/constructor[@name='c008' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.c010']]"
		[Register (".ctor", "(Lp001/velviza/velviza/c010;)V", "")]
		public unsafe C008 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer already exists, so no new object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, found from the runtime type.
			if (GetType () != typeof (C008)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/c010;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/c010;)V", __args);
				return;
			}

			// Only for an exact C008: the constructor ID is looked up once and reused, and the
			// handle is set before FinishCreateInstance runs the Java constructor.
			if (id_ctor_Lp001_velviza_velviza_c010_ == IntPtr.Zero)
				id_ctor_Lp001_velviza_velviza_c010_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/c010;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args);
			// Keeps p0 reachable until the JNI calls that read its handle have returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Holds the connector delegate after the first request, so it is built only once.
		/// </summary>
		static Delegate cb_m001_ILp001_velviza_velviza_p003_c001_;
#pragma warning disable 0169
		static Delegate GetM001_ILp001_velviza_velviza_p003_c001_Handler ()
		{
			// The Func shape matches the JNI arguments: environment, this, the int, the C001
			// reference, and the returned reference.
			if (cb_m001_ILp001_velviza_velviza_p003_c001_ == null)
				cb_m001_ILp001_velviza_velviza_p003_c001_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_M001_ILp001_velviza_velviza_p003_c001_);
			return cb_m001_ILp001_velviza_velviza_p003_c001_;
		}

		static IntPtr n_M001_ILp001_velviza_velviza_p003_c001_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Both references come from the Java caller and stay owned by it, hence DoNotTransfer;
			// the call goes through the virtual M001, so a managed override runs.
			global::VELVIZA.VELVIZA.VELVIZA.P003.C008 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C008> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C001 p1 = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C001> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C001 __ret = __this.M001 (p0, p1);
			// ToLocalJniHandle gives Java a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_m001_ILp001_velviza_velviza_p003_c001_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c008']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='velviza.velviza.velviza.p003.c001']]"
		[Register ("m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;", "GetM001_ILp001_velviza_velviza_p003_c001_Handler")]
		public unsafe override global::VELVIZA.VELVIZA.VELVIZA.P003.C001 M001 (int p0, global::VELVIZA.VELVIZA.VELVIZA.P003.C001 p1)
		{
			// The method ID is cached for the virtual path only.
			if (id_m001_ILp001_velviza_velviza_p003_c001_ == IntPtr.Zero)
				id_m001_ILp001_velviza_velviza_p003_c001_ = JNIEnv.GetMethodID (class_ref, "m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C001 __ret;
			// Example: for a plain C008, GetType() equals ThresholdType and Java dispatches
			// virtually; for a managed class deriving from C008 that calls base.M001, the
			// nonvirtual call runs c008's Java m001 instead of dispatching back into the override,
			// which would loop. The nonvirtual path looks the method ID up on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C001> (JNIEnv.CallObjectMethod  (Handle, id_m001_ILp001_velviza_velviza_p003_c001_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C001> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;"), __args), JniHandleOwnership.TransferLocalRef);
			// p0 is an int passed by value, so only p1 needs keeping alive.
			GC.KeepAlive (p1);
			return __ret;
		}

		static Delegate cb_m001_Lp001_velviza_velviza_c010_;
#pragma warning disable 0169
		static Delegate GetM001_Lp001_velviza_velviza_c010_Handler ()
		{
			// Built once; the Func shape is environment, this, the C010 reference, and the
			// returned reference.
			if (cb_m001_Lp001_velviza_velviza_c010_ == null)
				cb_m001_Lp001_velviza_velviza_c010_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_M001_Lp001_velviza_velviza_c010_);
			return cb_m001_Lp001_velviza_velviza_c010_;
		}

		static IntPtr n_M001_Lp001_velviza_velviza_c010_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::VELVIZA.VELVIZA.VELVIZA.P003.C008 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C008> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the C010 from the parent namespace, and the result is
			// typed as C002 to match the Java return type.
			global::VELVIZA.VELVIZA.VELVIZA.C010 p0 = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.C002 __ret = __this.M001 (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is VELVIZA.VELVIZA.VELVIZA.C010, a different type from the C010 declared in this namespace.
		/// </summary>
		static IntPtr id_m001_Lp001_velviza_velviza_c010_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c008']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.c010']]"
		[Register ("m001", "(Lp001/velviza/velviza/c010;)Lp001/velviza/velviza/c002;", "GetM001_Lp001_velviza_velviza_c010_Handler")]
		public unsafe override global::VELVIZA.VELVIZA.VELVIZA.C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0)
		{
			if (id_m001_Lp001_velviza_velviza_c010_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_c010_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lp001/velviza/velviza/c010;)Lp001/velviza/velviza/c002;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::VELVIZA.VELVIZA.VELVIZA.C002 __ret;
			// Same dispatch choice as the int overload of M001.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Lp001_velviza_velviza_c010_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C002> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(Lp001/velviza/velviza/c010;)Lp001/velviza/velviza/c002;"), __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_m002;
#pragma warning disable 0169
		static Delegate GetM002Handler ()
		{
			// Built once; the Func shape is environment, this, and the returned reference.
			if (cb_m002 == null)
				cb_m002 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M002);
			return cb_m002;
		}

		static IntPtr n_M002 (IntPtr jnienv, IntPtr native__this)
		{
			// Java's this reference stays owned by the caller; the virtual M002 lets a managed
			// override run.
			global::VELVIZA.VELVIZA.VELVIZA.P003.C008 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C008> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = __this.M002 ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_m002;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c008']/method[@name='m002' and count(parameter)=0]"
		[Register ("m002", "()Lp001/velviza/velviza/p003/c002;", "GetM002Handler")]
		public override unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()Lp001/velviza/velviza/p003/c002;");
			// There are no arguments, so nothing needs KeepAlive; dispatch follows the same
			// ThresholdType test as M001.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m002), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m002", "()Lp001/velviza/velviza/p003/c002;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
