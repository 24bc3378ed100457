using System;
using Android.Runtime;
using Java.Interop;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c006']"
	[global::Android.Runtime.Register("velviza/velviza/velviza/p003/c006", DoNotGenerateAcw=true)]
	public sealed class C006 : global::VELVIZA.VELVIZA.VELVIZA.P003.C009
	{
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c006", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C006); }
		}

		internal C006 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c006']/constructor[@name='c006' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe C006 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, and creating another would
			// leave it unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (C006)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle ties the new Java object to this wrapper before FinishCreateInstance runs
			// the Java constructor.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c006']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='velviza.velviza.velviza.p003.c002'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='velviza.velviza.velviza.p003.c011']]"
		[Register ("m001", "(Lp001/velviza/velviza/p003/c002;IILp001/velviza/velviza/p003/c011;)Lp001/velviza/velviza/p003/c002;", "")]
		public override unsafe global::VELVIZA.VELVIZA.VELVIZA.P003.C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.P003.C002 p0, int p1, int p2, global::VELVIZA.VELVIZA.VELVIZA.P003.C011 p3)
		{
			if (id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p003/c002;IILp001/velviza/velviza/p003/c011;)Lp001/velviza/velviza/p003/c002;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::VELVIZA.VELVIZA.VELVIZA.P003.C002 __ret = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P003.C002> (JNIEnv.CallObjectMethod (Handle, id_m001_Lp001_velviza_velviza_p003_c002_IILp001_velviza_velviza_p003_c011_, __args), JniHandleOwnership.TransferLocalRef);
			// p0 and p3 reach Java only as raw handles inside __args. KeepAlive keeps their
			// wrappers reachable until the call returns, so a collection during the call cannot
			// release the Java objects. The two ints need no such step.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p3);
			return __ret;
		}
	}
}
