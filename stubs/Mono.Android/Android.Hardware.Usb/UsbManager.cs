// Stand-in for the Android host's android.hardware.usb.UsbManager (Mono.Android): plain, no device is attached; permissions keep what is granted.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Hardware.Usb {
	[Register ("android/hardware/usb/UsbManager", DoNotGenerateAcw = true)]
	public partial class UsbManager : Java.Lang.Object {
		readonly HashSet<UsbDevice> permitted = new HashSet<UsbDevice> ();

		public UsbManager () { DeviceList = new Dictionary<string, UsbDevice> (); }

		public virtual IDictionary<string, UsbDevice> DeviceList { get; private set; }

		public virtual bool HasPermission (UsbDevice device) { return device != null && permitted.Contains (device); }

		public virtual void RequestPermission (UsbDevice device, PendingIntent pi) { }

		// No device is attached, so none opens.
		public virtual UsbDeviceConnection OpenDevice (UsbDevice device) { return null; }
	}
}
