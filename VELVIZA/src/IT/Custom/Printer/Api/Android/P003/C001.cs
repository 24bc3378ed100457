using System;
using Android.Runtime;

namespace IT.Custom.Printer.Api.Android.P003 {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android.p003']/class[@name='c001']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/p003/c001", DoNotGenerateAcw=true)]
	public class C001 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/p003/c001", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C001); }
		}

		protected C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
