// Stand-in for the Android host's android.hardware.usb.UsbDevice (Mono.Android): plain, no device is attached.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb {
	[Register ("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
	public partial class UsbDevice : Java.Lang.Object {
		protected UsbDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual string DeviceName { get; set; }
		public virtual string ManufacturerName { get; set; }
		public virtual string ProductName { get; set; }

		public virtual int ProductId { get; set; }
		public virtual int VendorId { get; set; }
		public virtual int InterfaceCount { get { return 0; } }
		public virtual UsbInterface GetInterface (int index) { return null; }
	}
}
