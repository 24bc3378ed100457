using System;
using Android.Runtime;

namespace IT.Custom.Printer.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterStatus']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/PrinterStatus", DoNotGenerateAcw=true)]
	public class PrinterStatus : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterStatus']/field[@name='stsNOPAPER']"
		[Register ("stsNOPAPER")]
		public bool StsNOPAPER {
			get {
				if (stsNOPAPER_jfieldId == IntPtr.Zero)
					stsNOPAPER_jfieldId = JNIEnv.GetFieldID (class_ref, "stsNOPAPER", "Z");
				return JNIEnv.GetBooleanField (Handle, stsNOPAPER_jfieldId);
			}
			set {
				if (stsNOPAPER_jfieldId == IntPtr.Zero)
					stsNOPAPER_jfieldId = JNIEnv.GetFieldID (class_ref, "stsNOPAPER", "Z");
				JNIEnv.SetField (Handle, stsNOPAPER_jfieldId, value);
			}
		}
		static IntPtr stsNOPAPER_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/PrinterStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatus); }
		}

		protected PrinterStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
