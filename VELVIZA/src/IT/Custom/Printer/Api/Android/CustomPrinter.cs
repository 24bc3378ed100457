using System;
using Android.Runtime;

namespace IT.Custom.Printer.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomPrinter']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/CustomPrinter", DoNotGenerateAcw=true)]
	public class CustomPrinter : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/CustomPrinter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomPrinter); }
		}

		protected CustomPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isPrinterOnline;
		public virtual unsafe bool IsPrinterOnline {
			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomPrinter']/method[@name='isPrinterOnline' and count(parameter)=0]"
			[Register ("isPrinterOnline", "()Z", "")]
			get {
				if (id_isPrinterOnline == IntPtr.Zero)
					id_isPrinterOnline = JNIEnv.GetMethodID (class_ref, "isPrinterOnline", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPrinterOnline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPrinterOnline", "()Z"));
			}
		}

		static IntPtr id_getPrinterFullStatus;
		public virtual unsafe global::IT.Custom.Printer.Api.Android.PrinterStatus PrinterFullStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomPrinter']/method[@name='getPrinterFullStatus' and count(parameter)=0]"
			[Register ("getPrinterFullStatus", "()Lit/custom/printer/api/android/PrinterStatus;", "")]
			get {
				if (id_getPrinterFullStatus == IntPtr.Zero)
					id_getPrinterFullStatus = JNIEnv.GetMethodID (class_ref, "getPrinterFullStatus", "()Lit/custom/printer/api/android/PrinterStatus;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.PrinterStatus> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterFullStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.PrinterStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFullStatus", "()Lit/custom/printer/api/android/PrinterStatus;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomPrinter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static IntPtr id_writeData_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomPrinter']/method[@name='writeData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeData", "([B)V", "")]
		public virtual unsafe void WriteData (byte[] data)
		{
			if (id_writeData_arrayB == IntPtr.Zero)
				id_writeData_arrayB = JNIEnv.GetMethodID (class_ref, "writeData", "([B)V");
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeData_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeData", "([B)V"), __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}
	}
}
