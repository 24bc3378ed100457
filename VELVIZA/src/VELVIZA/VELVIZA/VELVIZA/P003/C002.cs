using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c002']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c002", DoNotGenerateAcw=true)]
	public class C002 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c002", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C002); }
		}

		protected C002 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
