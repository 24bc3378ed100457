using Android.Runtime;
using Java.Interop;


namespace CyleTec.UsbSerial {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbDSRCallback']"
	[Register ("cyleTec/UsbSerial/UsbSerialInterface$UsbDSRCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbDSRCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbDSRCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbDSRCallback']/method[@name='onDSRChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onDSRChanged", "(Z)V", "GetOnDSRChanged_ZHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbDSRCallbackInvoker, Binding.UsbSerial")]
		void OnDSRChanged (bool p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbFrameCallback']"
	[Register ("cyleTec/UsbSerial/UsbSerialInterface$UsbFrameCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbFrameCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbFrameCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbFrameCallback']/method[@name='onFramingError' and count(parameter)=0]"
		[Register ("onFramingError", "()V", "GetOnFramingErrorHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbFrameCallbackInvoker, Binding.UsbSerial")]
		void OnFramingError ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbOverrunCallback']"
	[Register ("cyleTec/UsbSerial/UsbSerialInterface$UsbOverrunCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbOverrunCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbOverrunCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbOverrunCallback']/method[@name='onOverrunError' and count(parameter)=0]"
		[Register ("onOverrunError", "()V", "GetOnOverrunErrorHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbOverrunCallbackInvoker, Binding.UsbSerial")]
		void OnOverrunError ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbParityCallback']"
	[Register ("cyleTec/UsbSerial/UsbSerialInterface$UsbParityCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbParityCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbParityCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbParityCallback']/method[@name='onParityError' and count(parameter)=0]"
		[Register ("onParityError", "()V", "GetOnParityErrorHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbParityCallbackInvoker, Binding.UsbSerial")]
		void OnParityError ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbReadCallback']"
	[Register ("cyleTec/UsbSerial/UsbSerialInterface$UsbReadCallback", "", "CyleTec.UsbSerial.IUsbSerialInterfaceUsbReadCallbackInvoker")]
	public interface IUsbSerialInterfaceUsbReadCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSerialInterface.UsbReadCallback']/method[@name='onReceivedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onReceivedData", "([B)V", "GetOnReceivedData_arrayBHandler:CyleTec.UsbSerial.IUsbSerialInterfaceUsbReadCallbackInvoker, Binding.UsbSerial")]
		void OnReceivedData (byte[] p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']"
	[Register ("cyleTec/UsbSerial/UsbSpiInterface", "", "CyleTec.UsbSerial.IUsbSpiInterfaceInvoker")]
	public interface IUsbSpiInterface : IJavaObject {

		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/field[@name='clockDivider']"
		int ClockDivider {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='getClockDivider' and count(parameter)=0]"
			[Register ("getClockDivider", "()I", "GetGetClockDividerHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/field[@name='selectedSlave']"
		int SelectedSlave {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='getSelectedSlave' and count(parameter)=0]"
			[Register ("getSelectedSlave", "()I", "GetGetSelectedSlaveHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='closeSPI' and count(parameter)=0]"
		[Register ("closeSPI", "()V", "GetCloseSPIHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void CloseSPI ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='connectSPI' and count(parameter)=0]"
		[Register ("connectSPI", "()Z", "GetConnectSPIHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		bool ConnectSPI ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='readMISO' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readMISO", "(I)V", "GetReadMISO_IHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void ReadMISO (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='selectSlave' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("selectSlave", "(I)V", "GetSelectSlave_IHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void SelectSlave (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='setClock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setClock", "(I)V", "GetSetClock_IHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void SetClock (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='setMISOCallback' and count(parameter)=1 and parameter[1][@type='cyleTec.UsbSerial.UsbSpiInterface.UsbMISOCallback']]"
		[Register ("setMISOCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V", "GetSetMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_Handler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void SetMISOCallback (CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='writeMOSI' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeMOSI", "([B)V", "GetWriteMOSI_arrayBHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void WriteMOSI (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface']/method[@name='writeRead' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("writeRead", "([BI)V", "GetWriteRead_arrayBIHandler:CyleTec.UsbSerial.IUsbSpiInterfaceInvoker, Binding.UsbSerial")]
		void WriteRead (byte[] p0, int p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface.UsbMISOCallback']"
	[Register ("cyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback", "", "CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallbackInvoker")]
	public interface IUsbSpiInterfaceUsbMISOCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/interface[@name='UsbSpiInterface.UsbMISOCallback']/method[@name='onReceivedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onReceivedData", "([B)I", "GetOnReceivedData_arrayBHandler:CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallbackInvoker, Binding.UsbSerial")]
		int OnReceivedData (byte[] p0);

	}

}
