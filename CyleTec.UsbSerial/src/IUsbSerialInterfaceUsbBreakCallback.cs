/*
 * Declares a no-argument callback bound to the Java method onBreakInterrupt; Java objects
 * implementing it reach C# through the named invoker type.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial {
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/UsbSerialInterface$UsbBreakCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbBreakCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbBreakCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The connector string names the invoker method that supplies the native handler when Java
		/// calls a C# implementation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onBreakInterrupt", "()V", "GetOnBreakInterruptHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbBreakCallbackInvoker, Binding.UsbSerial")]
		void OnBreakInterrupt ();
		
	}
}
