/*
 * Turns the Java ScanStateListener callbacks into .NET delegate calls. A Java peer is created
 * alongside this object. When Java reports a found Bluetooth device or the end of a scan, the
 * matching delegate field runs with the stored sender. A found device is passed on inside
 * ScanStateListenerBluetoothDeviceFoundEventArgs, while the scan-over callback sends an empty
 * EventArgs. __IsEmpty lets the owner check whether both handler fields are cleared.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	/// <summary>
	///  <para>Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']"</para>
	/// </summary>
	[global::Android.Runtime.Register ("mono/obrazo/sdk/lib/interfaces/ScanStateListenerImplementor")]
	internal sealed class IScanStateListenerImplementor : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.IScanStateListener {
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java peer and passes its local reference to the base
		/// object. FinishCreateInstance then runs the peer's no-argument constructor before the
		/// sender is stored.
		/// </summary>
		public IScanStateListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/ScanStateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
#pragma warning disable 0169
		
			public global::System.EventHandler<ScanStateListenerBluetoothDeviceFoundEventArgs> OnBluetoothDeviceFoundHandler;
			public global::System.EventHandler OnBluetoothDeviceScanOverHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']/method[@name='onBluetoothDeviceFound' and count(parameter)=1 and parameter[1][@type='obrazo.sdk.lib.model.DevItem']]"
		[global::Android.Runtime.Register ("onBluetoothDeviceFound", "(Lmr5/sdk/lib/model/DevItem;)V", "GetOnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_Handler:Obrazo.Sdk.Lib.Interfaces.IScanStateListenerInvoker, TalriVan", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceFound (global::Obrazo.Sdk.Lib.Model.DevItem p0)
		{
			// Each callback builds a fresh event-args object that holds the DevItem exactly as
			// received. If no handler is attached, nothing is raised and the device is dropped.
			global::System.EventHandler<ScanStateListenerBluetoothDeviceFoundEventArgs> handler = OnBluetoothDeviceFoundHandler;
			if (handler != null)
				handler (sender, new ScanStateListenerBluetoothDeviceFoundEventArgs (p0));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']/method[@name='onBluetoothDeviceScanOver' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceScanOver", "()V", "GetOnBluetoothDeviceScanOverHandler:Obrazo.Sdk.Lib.Interfaces.IScanStateListenerInvoker, TalriVan", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceScanOver ()
		{
			// The local copy guarantees the delegate invoked is the one that passed the null
			// check.
			global::System.EventHandler handler = OnBluetoothDeviceScanOverHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when both fields are null, so one attached handler is enough to make
		/// it false. A null value throws.
		/// </summary>
		internal static bool __IsEmpty (IScanStateListenerImplementor value)
		{
			return value.OnBluetoothDeviceFoundHandler == null && value.OnBluetoothDeviceScanOverHandler == null;
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Read-only carrier for the device item given to onBluetoothDeviceFound. P0 returns exactly
	/// the value passed to the constructor, null included.
	/// </summary>
	public class ScanStateListenerBluetoothDeviceFoundEventArgs : global::System.EventArgs {
		public ScanStateListenerBluetoothDeviceFoundEventArgs (global::Obrazo.Sdk.Lib.Model.DevItem p0)
		{
			this.p0 = p0;
		}

		global::Obrazo.Sdk.Lib.Model.DevItem p0;
		public global::Obrazo.Sdk.Lib.Model.DevItem P0 {
			get { return p0; }
		}
	}
}
