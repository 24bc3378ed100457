/*
 * Binds velviza/velviza/velviza/p003/c010, a sealed subclass of C008 that adds only its own
 * constructor. It inherits the m001 and m002 bindings, whose dispatch test compares GetType() with
 * the ThresholdType set here.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c010']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c010", DoNotGenerateAcw=true)]
	public sealed class C010 : global::VELVIZA.VELVIZA.VELVIZA.P003.C008 {
		/// <summary>
		/// Caches the c010 class reference after the first FindClass lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c010", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the inherited nonvirtual calls target c010 rather than c008.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C010); }
		}

		/// <summary>
		/// Internal, so only code in this assembly can wrap an existing Java c010 reference
		/// directly.
		/// </summary>
		internal C010 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The parameter is VELVIZA.VELVIZA.VELVIZA.C010, not this class.
		/// </summary>
		static IntPtr id_ctor_Lp001_velviza_velviza_c010_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c010']/constructor[@name='c010' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.c010']]"
		[Register (".ctor", "(Lp001/velviza/velviza/c010;)V", "")]
		public unsafe C010 (global::VELVIZA.VELVIZA.VELVIZA.C010 p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer already exists, so no new object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (C010)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lp001/velviza/velviza/c010;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lp001/velviza/velviza/c010;)V", __args);
				return;
			}

			// Looks up c010's constructor ID once, attaches the handle, then runs the Java
			// constructor with p0.
			if (id_ctor_Lp001_velviza_velviza_c010_ == IntPtr.Zero)
				id_ctor_Lp001_velviza_velviza_c010_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lp001/velviza/velviza/c010;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lp001_velviza_velviza_c010_, __args);
			// Keeps p0 alive until the JNI calls that read its handle have returned.
			GC.KeepAlive (p0);
		}

	}
}
