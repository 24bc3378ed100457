/*
 * Declares a callback bound to the Java method onCTSChanged, which takes one boolean; Java
 * implementations reach C# through the named invoker.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial {
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/UsbSerialInterface$UsbCTSCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbCTSCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbCTSCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The boolean arrives as p0, matching the "(Z)V" signature the Java side calls.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCTSChanged", "(Z)V", "GetOnCTSChanged_ZHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbCTSCallbackInvoker, Binding.UsbSerial")]
		void OnCTSChanged (bool p0);
	}
}
