using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P003 {

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p003']/class[@name='c011']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p003/c011", DoNotGenerateAcw=true)]
	public class C011 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p003/c011", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C011); }
		}

		protected C011 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
