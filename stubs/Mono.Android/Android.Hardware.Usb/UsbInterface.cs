// Stand-in for the Android host's android.hardware.usb.UsbInterface (Mono.Android): plain, no device is attached.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb {
	[Register ("android/hardware/usb/UsbInterface", DoNotGenerateAcw = true)]
	public sealed partial class UsbInterface : Java.Lang.Object {
		internal UsbInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int EndpointCount { get; set; }
		public UsbEndpoint GetEndpoint (int index) { return null; }
	}
}
