using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c018']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c018", DoNotGenerateAcw=true)]
	public class C018 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c018", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C018); }
		}

		protected C018 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
