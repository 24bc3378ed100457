using System;
using Android.Runtime;

namespace CyleTec.UsbSerial
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSerialDevice']"
	[global::Android.Runtime.Register ("cyleTec/UsbSerial/UsbSerialDevice", DoNotGenerateAcw=true)]
	public abstract class UsbSerialDevice : global::Java.Lang.Object, global::CyleTec.UsbSerial.IUsbSerialInterface {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/UsbSerialDevice", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbSerialDevice); }
		}

		protected UsbSerialDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSerialDevice']/method[@name='createUsbSerialDevice' and count(parameter)=3 and parameter[1][@type='android.hardware.usb.UsbDevice'] and parameter[2][@type='android.hardware.usb.UsbDeviceConnection'] and parameter[3][@type='int']]"
		[Register ("createUsbSerialDevice", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;I)LcyleTec/UsbSerial/UsbSerialDevice;", "")]
		public static unsafe global::CyleTec.UsbSerial.UsbSerialDevice CreateUsbSerialDevice (global::Android.Hardware.Usb.UsbDevice device, global::Android.Hardware.Usb.UsbDeviceConnection connection, int iface)
		{
			if (id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I == IntPtr.Zero)
				id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I = JNIEnv.GetStaticMethodID (class_ref, "createUsbSerialDevice", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;I)LcyleTec/UsbSerial/UsbSerialDevice;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (device);
			__args [1] = new JValue (connection);
			__args [2] = new JValue (iface);
			global::CyleTec.UsbSerial.UsbSerialDevice __ret = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.UsbSerialDevice> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (device);
			global::System.GC.KeepAlive (connection);
			return __ret;
		}

		static IntPtr id_read_LcyleTec_UsbSerial_UsbSerialInterface_UsbReadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSerialDevice']/method[@name='read' and count(parameter)=1 and parameter[1][@type='cyleTec.UsbSerial.UsbSerialInterface.UsbReadCallback']]"
		[Register ("read", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbReadCallback;)V", "")]
		public virtual unsafe void Read (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbReadCallback mCallback)
		{
			if (id_read_LcyleTec_UsbSerial_UsbSerialInterface_UsbReadCallback_ == IntPtr.Zero)
				id_read_LcyleTec_UsbSerial_UsbSerialInterface_UsbReadCallback_ = JNIEnv.GetMethodID (class_ref, "read", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbReadCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mCallback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_read_LcyleTec_UsbSerial_UsbSerialInterface_UsbReadCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbReadCallback;)V"), __args);
			global::System.GC.KeepAlive (mCallback);
		}

		static IntPtr id_write_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSerialDevice']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "")]
		public virtual unsafe void Write (byte[] buffer)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_buffer);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		[Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		[Register ("open", "()Z", "GetOpenHandler")]
		public abstract bool Open ();

		[Register ("setBaudRate", "(I)V", "GetSetBaudRate_IHandler")]
		public abstract void SetBaudRate (int p0);

		[Register ("setDataBits", "(I)V", "GetSetDataBits_IHandler")]
		public abstract void SetDataBits (int p0);

		[Register ("setFlowControl", "(I)V", "GetSetFlowControl_IHandler")]
		public abstract void SetFlowControl (int p0);

		[Register ("setParity", "(I)V", "GetSetParity_IHandler")]
		public abstract void SetParity (int p0);

		[Register ("setStopBits", "(I)V", "GetSetStopBits_IHandler")]
		public abstract void SetStopBits (int p0);

		[Register ("syncClose", "()V", "GetSyncCloseHandler")]
		public abstract void SyncClose ();

		[Register ("syncOpen", "()Z", "GetSyncOpenHandler")]
		public abstract bool SyncOpen ();

		[Register ("getBreak", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbBreakCallback;)V", "GetGetBreak_LcyleTec_UsbSerial_UsbSerialInterface_UsbBreakCallback_Handler")]
		public abstract void GetBreak (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbBreakCallback p0);

		[Register ("getCTS", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbCTSCallback;)V", "GetGetCTS_LcyleTec_UsbSerial_UsbSerialInterface_UsbCTSCallback_Handler")]
		public abstract void GetCTS (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbCTSCallback p0);

		[Register ("getDSR", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbDSRCallback;)V", "GetGetDSR_LcyleTec_UsbSerial_UsbSerialInterface_UsbDSRCallback_Handler")]
		public abstract void GetDSR (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbDSRCallback p0);

		[Register ("getFrame", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbFrameCallback;)V", "GetGetFrame_LcyleTec_UsbSerial_UsbSerialInterface_UsbFrameCallback_Handler")]
		public abstract void GetFrame (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbFrameCallback p0);

		[Register ("getOverrun", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbOverrunCallback;)V", "GetGetOverrun_LcyleTec_UsbSerial_UsbSerialInterface_UsbOverrunCallback_Handler")]
		public abstract void GetOverrun (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbOverrunCallback p0);

		[Register ("getParity", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbParityCallback;)V", "GetGetParity_LcyleTec_UsbSerial_UsbSerialInterface_UsbParityCallback_Handler")]
		public abstract void GetParity (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbParityCallback p0);

		[Register ("setDTR", "(Z)V", "GetSetDTR_ZHandler")]
		public abstract void SetDTR (bool p0);

		[Register ("setRTS", "(Z)V", "GetSetRTS_ZHandler")]
		public abstract void SetRTS (bool p0);
	}
}
