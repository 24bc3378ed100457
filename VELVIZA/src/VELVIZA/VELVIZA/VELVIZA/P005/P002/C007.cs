using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P005.P002 {

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p005.p002']/class[@name='c007']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p005/p002/c007", DoNotGenerateAcw=true)]
	public class C007 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p005/p002/c007", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C007); }
		}

		protected C007 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
