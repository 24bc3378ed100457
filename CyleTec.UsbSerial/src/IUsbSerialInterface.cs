using System;
using Android.Runtime;

namespace CyleTec.UsbSerial {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface']"
	[Register ("cyleTec/UsbSerial/UsbSerialInterface", "", "CyleTec.UsbSerial.IUsbSerialInterfaceInvoker")]
	public partial interface IUsbSerialInterface : IJavaObject {
	}
}
