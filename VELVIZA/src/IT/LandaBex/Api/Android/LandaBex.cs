using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='LandaBex']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/LandaBex", DoNotGenerateAcw=true)]
	public class LandaBex : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/LandaBex", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LandaBex); }
		}

		protected LandaBex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
