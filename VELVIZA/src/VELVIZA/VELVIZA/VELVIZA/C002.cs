/*
 * Binds an abstract Java class so that managed code can both call it and extend it. Concrete
 * methods such as M001(), M003 and M004 call Java directly through cached method IDs. The abstract
 * methods carry Register attributes that name Get...Handler methods, and these build native
 * callbacks. When Java invokes such a method on a managed subclass, the matching n_ callback finds
 * the managed peer and calls its override. C002Invoker wraps Java-side implementations and sends
 * the abstract calls back to Java through JNI.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c002", DoNotGenerateAcw=true)]
	public abstract class C002 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c002", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C002); }
		}

		protected C002 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a c010, used only on the path where the
		/// constructing type is exactly C002.
		/// </summary>
		static IntPtr id_ctor_Lp001_velviza_velviza_c010_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c002']/method[@name='c002' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.c010']]"
		[Register (".ctor", "(Lp001/velviza/velviza/c010;)V", "")]
		protected unsafe C002 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle unset. A non-zero Handle here means a Java peer is
			// already attached to this object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, StartCreateInstance allocates a Java object of the class
			// registered for the runtime type, and FinishCreateInstance then runs its constructor
			// with the same c010 argument. This lets Java calls to the abstract methods reach the
			// managed overrides.
			if (GetType () != typeof (C002)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/c010;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/c010;)V", __args);
				return;
			}

			if (id_ctor_Lp001_velviza_velviza_c010_ == IntPtr.Zero)
				id_ctor_Lp001_velviza_velviza_c010_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/c010;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args);
		}

		/// <summary>
		/// Cached ID for the parameterless m001, a concrete Java method called on this object's
		/// handle.
		/// </summary>
		static IntPtr id_m001;
		[Register ("m001", "()Lp001/velviza/velviza/c010;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.C010 M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()Lp001/velviza/velviza/c010;");
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallObjectMethod  (Handle, id_m001), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the Java-to-managed m001(c010) path. It is built once by the
		/// handler below and reused for every call.
		/// </summary>
		static Delegate cb_m001_Lp001_velviza_velviza_c010_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the abstract M001(C010), this is what the runtime
		/// calls when it registers native methods for a managed subclass.
		/// JNINativeWrapper.CreateDelegate adds the runtime's exception handling around n_M001.
		/// </summary>
		static Delegate GetM001_Lp001_velviza_velviza_c010_Handler ()
		{
			if (cb_m001_Lp001_velviza_velviza_c010_ == null)
				cb_m001_Lp001_velviza_velviza_c010_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_M001_Lp001_velviza_velviza_c010_);
			return cb_m001_Lp001_velviza_velviza_c010_;
		}

		static IntPtr n_M001_Lp001_velviza_velviza_c010_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Handles arriving from Java belong to the calling Java frame, so DoNotTransfer wraps
			// them without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C002> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result, and the
			// Java caller then owns it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.M001 (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c002']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.c010']]"
		[global::Android.Runtime.Register ("m001", "(Lp001/velviza/velviza/c010;)Lp001/velviza/velviza/c002;", "GetM001_Lp001_velviza_velviza_c010_Handler")]
		public abstract C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0);

		static Delegate cb_m001_ILp001_velviza_velviza_p003_c001_;
#pragma warning disable 0169
		static Delegate GetM001_ILp001_velviza_velviza_p003_c001_Handler ()
		{
			if (cb_m001_ILp001_velviza_velviza_p003_c001_ == null)
				cb_m001_ILp001_velviza_velviza_p003_c001_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_M001_ILp001_velviza_velviza_p003_c001_);
			return cb_m001_ILp001_velviza_velviza_p003_c001_;
		}

		/// <summary>
		/// The int argument crosses JNI unchanged; only the object argument and the result need
		/// converting.
		/// </summary>
		static IntPtr n_M001_ILp001_velviza_velviza_p003_c001_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C002> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C001> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.M001 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c002']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='velviza.velviza.velviza.p003.c001']]"
		[global::Android.Runtime.Register ("m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;", "GetM001_ILp001_velviza_velviza_p003_c001_Handler")]
		public abstract global::VELVIZA.VELVIZA.VELVIZA.P003.C001 M001 (int p0, global::VELVIZA.VELVIZA.VELVIZA.P003.C001 p1);

		static Delegate cb_m002;
#pragma warning disable 0169
		static Delegate GetM002Handler ()
		{
			if (cb_m002 == null)
				cb_m002 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M002);
			return cb_m002;
		}

		static IntPtr n_M002 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C002> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.M002 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c002']/method[@name='m002' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m002", "()Lp001/velviza/velviza/p003/c002;", "GetM002Handler")]
		public abstract global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M002 ();

		/// <summary>
		/// M003 and M004 call concrete int-returning Java methods. Each call goes through JNI, and
		/// no result is cached.
		/// </summary>
		static IntPtr id_m003;
		[Register ("m003", "()I", "")]
		public int M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()I");
			return JNIEnv.CallIntMethod (Handle, id_m003);
		}

		static IntPtr id_m004;
		[Register ("m004", "()I", "")]
		public int M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()I");
			return JNIEnv.CallIntMethod (Handle, id_m004);
		}
	}

	/// <summary>
	/// Concrete subclass that wraps Java objects which reach managed code as C002 without a managed
	/// subclass of their own. Each override forwards the call to the Java implementation through
	/// JNI.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c002", DoNotGenerateAcw=true)]
	internal class C002Invoker : C002 {

		public C002Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (C002Invoker); }
		}

		/// <summary>
		/// Method IDs here are resolved against C002.class_ref, the declaring Java class, so the
		/// JNI call dispatches to whichever Java implementation the handle refers to.
		/// </summary>
		static IntPtr id_m001_ILp001_velviza_velviza_p003_c001_;
		[Register ("m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;", "GetM001_ILp001_velviza_velviza_p003_c001_Handler")]
		public override unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C001 M001 (int p0, global::VELVIZA.VELVIZA.VELVIZA.P003.C001 p1)
		{
			if (id_m001_ILp001_velviza_velviza_p003_c001_ == IntPtr.Zero)
				id_m001_ILp001_velviza_velviza_p003_c001_ = JNIEnv.GetMethodID (C002.class_ref, "m001", "(ILp001/velviza/velviza/p003/c001;)Lp001/velviza/velviza/p003/c001;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C001> (JNIEnv.CallObjectMethod  (Handle, id_m001_ILp001_velviza_velviza_p003_c001_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p1's managed wrapper reachable until the JNI call has returned, so its Java
			// reference is not released while Java may still be using it.
			GC.KeepAlive (p1);
			return __rm;
		}

		static IntPtr id_m001_Lp001_velviza_velviza_c010_;
		[Register ("m001", "(Lp001/velviza/velviza/c010;)Lp001/velviza/velviza/c002;", "GetM001_Lp001_velviza_velviza_c010_Handler")]
		public override unsafe global::VELVIZA.VELVIZA.VELVIZA.C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0)
		{
			if (id_m001_Lp001_velviza_velviza_c010_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_c010_ = JNIEnv.GetMethodID (C002.class_ref, "m001", "(Lp001/velviza/velviza/c010;)Lp001/velviza/velviza/c002;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C002> (JNIEnv.CallObjectMethod  (Handle, id_m001_Lp001_velviza_velviza_c010_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

		static IntPtr id_m002;
		[Register ("m002", "()Lp001/velviza/velviza/p003/c002;", "GetM002Handler")]
		public override global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (C002.class_ref, "m002", "()Lp001/velviza/velviza/p003/c002;");
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod  (Handle, id_m002), JniHandleOwnership.TransferLocalRef);
		}
	}
}
