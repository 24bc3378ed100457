using System;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']"
	[Register ("obrazo/sdk/lib/interfaces/ScanStateListener", "", "Obrazo.Sdk.Lib.Interfaces.IScanStateListenerInvoker")]
	public partial interface IScanStateListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']/method[@name='onBluetoothDeviceFound' and count(parameter)=1 and parameter[1][@type='obrazo.sdk.lib.model.DevItem']]"
		[Register ("onBluetoothDeviceFound", "(Lmr5/sdk/lib/model/DevItem;)V", "GetOnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_Handler:Obrazo.Sdk.Lib.Interfaces.IScanStateListenerInvoker, TalriVan")]
		void OnBluetoothDeviceFound (global::Obrazo.Sdk.Lib.Model.DevItem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']/method[@name='onBluetoothDeviceScanOver' and count(parameter)=0]"
		[Register ("onBluetoothDeviceScanOver", "()V", "GetOnBluetoothDeviceScanOverHandler:Obrazo.Sdk.Lib.Interfaces.IScanStateListenerInvoker, TalriVan")]
		void OnBluetoothDeviceScanOver ();

	}
}
