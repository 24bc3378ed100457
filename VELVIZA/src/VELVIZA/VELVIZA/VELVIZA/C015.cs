using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c015']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c015", DoNotGenerateAcw=true)]
	public abstract class C015 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c015", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C015); }
		}

		protected C015 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
