/*
 * Wraps a Java class as a managed peer, so C# code can create an instance and call its methods
 * through JNI. Each wrapper method looks up its JNI method ID on first use, stores it in a static
 * field and reuses it afterwards. It then invokes the Java method on this object's Handle, passing
 * arguments in a stack-allocated JValue array. Every method ID lookup goes through class_ref,
 * which resolves the Java class once and caches it in java_class_handle. Object results come back
 * as local references, and GetObject takes ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace VELVIZA.VELVIZA.VELVIZA.VELVIZA.VELVIZA {
	[global::Android.Runtime.Register ("velviza/velviza/velviza/velviza/velviza/c001", DoNotGenerateAcw=true)]
	public sealed class C001 : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; JNIEnv.FindClass then fills it and later reads reuse
		/// the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/velviza/velviza/c001", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this peer is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C001); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides how this peer handles the
		/// ownership of javaReference.
		/// </summary>
		internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe C001 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer is already attached to a Java object, so no second
			// Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}
			if (((object) this).GetType () != typeof (C001)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and shared by every later
			// construction.
			if (id_ctor == IntPtr.Zero) {
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			}
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor; TransferLocalRef gives this peer ownership of the returned local
			// reference.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		static IntPtr id_m001;
		[global::Android.Runtime.Register ("m001", "()Z", "")]
		public bool M001 ()
		{
			// The ID is resolved lazily; concurrent first calls would each store the same ID, so
			// the race is harmless.
			if (id_m001 == IntPtr.Zero) {
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()Z");
			}
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_m001);
		}

		static IntPtr id_m001_Z;
		[global::Android.Runtime.Register ("m001", "(Z)V", "")]
		public unsafe void M001 (bool p0)
		{
			if (id_m001_Z == IntPtr.Zero) {
				id_m001_Z = JNIEnv.GetMethodID (class_ref, "m001", "(Z)V");
			}
			// A single JValue slot holds the bool; the stack memory lasts only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m001_Z, __args);
		}

		static IntPtr id_m001_I;
		[global::Android.Runtime.Register ("m001", "(I)V", "")]
		public unsafe void M001 (int p0)
		{
			if (id_m001_I == IntPtr.Zero) {
				id_m001_I = JNIEnv.GetMethodID (class_ref, "m001", "(I)V");
			}
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m001_I, __args);
		}

		static IntPtr id_m001_Lp001_velviza_velviza_p003_c002_;
		[global::Android.Runtime.Register ("m001", "(Lp001/velviza/velviza/p003/c002;)V", "")]
		public unsafe void M001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0)
		{
			if (id_m001_Lp001_velviza_velviza_p003_c002_ == IntPtr.Zero) {
				id_m001_Lp001_velviza_velviza_p003_c002_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p003/c002;)V");
			}
			JValue* __args = stackalloc JValue [1];
			// JValue takes p0's JNI handle, so p0 must stay reachable while Java uses it.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m001_Lp001_velviza_velviza_p003_c002_, __args);
			// Keeps p0 alive until CallVoidMethod returns, so its handle cannot be collected
			// mid-call.
			GC.KeepAlive (p0);
		}

		static IntPtr id_m002;
		[global::Android.Runtime.Register ("m002", "()I", "")]
		public int M002 ()
		{
			if (id_m002 == IntPtr.Zero) {
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
			}
			// Returns the Java int unchanged; no range or sign checks are applied here.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_m002);
		}

		static IntPtr id_m002_I;
		[global::Android.Runtime.Register ("m002", "(I)V", "")]
		public unsafe void M002 (int p0)
		{
			if (id_m002_I == IntPtr.Zero) {
				id_m002_I = JNIEnv.GetMethodID (class_ref, "m002", "(I)V");
			}
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m002_I, __args);
		}

		static IntPtr id_m003;
		[global::Android.Runtime.Register ("m003", "()I", "")]
		public int M003 ()
		{
			if (id_m003 == IntPtr.Zero) {
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()I");
			}
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_m003);
		}

		static IntPtr id_m003_I;
		[global::Android.Runtime.Register ("m003", "(I)V", "")]
		public unsafe void M003 (int p0)
		{
			if (id_m003_I == IntPtr.Zero) {
				id_m003_I = JNIEnv.GetMethodID (class_ref, "m003", "(I)V");
			}
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m003_I, __args);
		}

		static IntPtr id_m004;
		[global::Android.Runtime.Register ("m004", "()I", "")]
		public int M004 ()
		{
			if (id_m004 == IntPtr.Zero) {
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()I");
			}
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_m004);
		}

		static IntPtr id_m005;
		[global::Android.Runtime.Register ("m005", "()Lp001/velviza/velviza/p003/c002;", "")]
		public global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M005 ()
		{
			if (id_m005 == IntPtr.Zero) {
				id_m005 = JNIEnv.GetMethodID (class_ref, "m005", "()Lp001/velviza/velviza/p003/c002;");
			}
			// The local reference is transferred to GetObject, which reuses or creates a C002
			// peer; a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_m005), JniHandleOwnership.TransferLocalRef);
		}
	}
}
