// Stand-in for the Android host's android.hardware.usb.UsbDeviceConnection (Mono.Android): plain, no device is attached.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb {
	[Register ("android/hardware/usb/UsbDeviceConnection", DoNotGenerateAcw = true)]
	public partial class UsbDeviceConnection : Java.Lang.Object {
		protected UsbDeviceConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool ClaimInterface (UsbInterface intf, bool force) { return false; }
		public virtual bool ReleaseInterface (UsbInterface intf) { return false; }
		public virtual int BulkTransfer (UsbEndpoint endpoint, byte[] buffer, int length, int timeout) { return -1; }
		// Releases the device; no device is attached, so nothing is held.
		public virtual void Close () { }
	}
}
