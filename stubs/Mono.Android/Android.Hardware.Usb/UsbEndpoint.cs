// Stand-in for the Android host's android.hardware.usb.UsbEndpoint (Mono.Android): plain, no device is attached.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb {
	[Register ("android/hardware/usb/UsbEndpoint", DoNotGenerateAcw = true)]
	public sealed partial class UsbEndpoint : Java.Lang.Object {
		internal UsbEndpoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int MaxPacketSize { get; set; }
		public UsbAddressing Type { get; set; }
		public UsbAddressing Direction { get; set; }
	}
}
