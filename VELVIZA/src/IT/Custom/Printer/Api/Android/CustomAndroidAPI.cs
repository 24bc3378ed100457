using System;
using Android.Runtime;

namespace IT.Custom.Printer.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/CustomAndroidAPI", DoNotGenerateAcw=true)]
	public class CustomAndroidAPI : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/CustomAndroidAPI", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomAndroidAPI); }
		}

		protected CustomAndroidAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/constructor[@name='CustomAndroidAPI' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CustomAndroidAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (CustomAndroidAPI)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_EnumUsbDevices_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='EnumUsbDevices' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("EnumUsbDevices", "(Landroid/content/Context;)[Landroid/hardware/usb/UsbDevice;", "")]
		public static unsafe global::Android.Hardware.Usb.UsbDevice[] EnumUsbDevices (global::Android.Content.Context cobj)
		{
			if (id_EnumUsbDevices_Landroid_content_Context_ == IntPtr.Zero)
				id_EnumUsbDevices_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "EnumUsbDevices", "(Landroid/content/Context;)[Landroid/hardware/usb/UsbDevice;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cobj);
			try {
				return (global::Android.Hardware.Usb.UsbDevice[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_EnumUsbDevices_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Hardware.Usb.UsbDevice));
			} finally {
				global::System.GC.KeepAlive (cobj);
			}
		}

		static IntPtr id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getPrinterDriverUSB' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbDevice'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getPrinterDriverUSB", "(Landroid/hardware/usb/UsbDevice;Landroid/content/Context;)Lit/custom/printer/api/android/CustomPrinter;", "")]
		public unsafe virtual global::IT.Custom.Printer.Api.Android.CustomPrinter GetPrinterDriverUSB (global::Android.Hardware.Usb.UsbDevice device, global::Android.Content.Context cobj)
		{
			if (id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getPrinterDriverUSB", "(Landroid/hardware/usb/UsbDevice;Landroid/content/Context;)Lit/custom/printer/api/android/CustomPrinter;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (device);
			__args [1] = new JValue (cobj);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.CustomPrinter> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IT.Custom.Printer.Api.Android.CustomPrinter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDriverUSB", "(Landroid/hardware/usb/UsbDevice;Landroid/content/Context;)Lit/custom/printer/api/android/CustomPrinter;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (device);
				global::System.GC.KeepAlive (cobj);
			}
		}
	}
}
