using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	/// <summary>
	///  <para>Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']"</para>
	/// </summary>
	[global::Android.Runtime.Register ("mono/obrazo/sdk/lib/interfaces/BluetoothListenerImplementor")]
	internal sealed class IBluetoothListenerImplementor : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener {
		object sender;

		public IBluetoothListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/BluetoothListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
#pragma warning disable 0169
		
			public global::System.EventHandler OnBluetoothDeviceBoundFailedHandler;
			public global::System.EventHandler OnBluetoothDeviceBoundSuccessHandler;
			public global::System.EventHandler OnBluetoothDeviceBoundingHandler;
			public global::System.EventHandler OnBluetoothDeviceConnectFailedHandler;
			public global::System.EventHandler OnBluetoothDeviceConnectedHandler;
			public global::System.EventHandler OnBluetoothDeviceConnectingHandler;
			public global::System.EventHandler OnBluetoothDeviceDisconnectedHandler;
			public global::System.EventHandler<BluetoothListenerBluetoothDeviceFoundEventArgs> OnBluetoothDeviceFoundHandler;
			public global::System.EventHandler OnBluetoothDeviceScanOverHandler;
			public global::System.EventHandler OnBluetoothDeviceScaningHandler;
			public global::System.EventHandler<BluetoothStateEventArgs> OnBluetoothStateHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceBoundFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceBoundFailed", "()V", "GetOnBluetoothDeviceBoundFailedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceBoundFailed ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceBoundFailedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceBoundSuccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceBoundSuccess", "()V", "GetOnBluetoothDeviceBoundSuccessHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceBoundSuccess ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceBoundSuccessHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceBounding' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceBounding", "()V", "GetOnBluetoothDeviceBoundingHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceBounding ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceBoundingHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceConnectFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceConnectFailed", "()V", "GetOnBluetoothDeviceConnectFailedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceConnectFailed ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceConnectFailedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceConnected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceConnected", "()V", "GetOnBluetoothDeviceConnectedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceConnected ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceConnectedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceConnecting' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceConnecting", "()V", "GetOnBluetoothDeviceConnectingHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceConnecting ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceConnectingHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceDisconnected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceDisconnected", "()V", "GetOnBluetoothDeviceDisconnectedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceDisconnected ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceDisconnectedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceFound' and count(parameter)=1 and parameter[1][@type='obrazo.sdk.lib.model.DevItem']]"
		[global::Android.Runtime.Register ("onBluetoothDeviceFound", "(Lmr5/sdk/lib/model/DevItem;)V", "GetOnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_Handler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceFound (global::Obrazo.Sdk.Lib.Model.DevItem p0)
		{
			global::System.EventHandler<BluetoothListenerBluetoothDeviceFoundEventArgs> handler = OnBluetoothDeviceFoundHandler;
			if (handler != null)
				handler (sender, new BluetoothListenerBluetoothDeviceFoundEventArgs (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceScanOver' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceScanOver", "()V", "GetOnBluetoothDeviceScanOverHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceScanOver ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceScanOverHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothDeviceScaning' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBluetoothDeviceScaning", "()V", "GetOnBluetoothDeviceScaningHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothDeviceScaning ()
		{
			global::System.EventHandler handler = OnBluetoothDeviceScaningHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='BluetoothListener']/method[@name='onBluetoothState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onBluetoothState", "(Z)V", "GetOnBluetoothState_ZHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding", ConnectorName = "NoOp")]
		public void OnBluetoothState (bool p0)
		{
			global::System.EventHandler<BluetoothStateEventArgs> handler = OnBluetoothStateHandler;
			if (handler != null)
				handler (sender, new BluetoothStateEventArgs (p0));
		}

		internal static bool __IsEmpty (IBluetoothListenerImplementor value)
		{
			return value.OnBluetoothDeviceBoundFailedHandler == null && value.OnBluetoothDeviceBoundSuccessHandler == null && value.OnBluetoothDeviceBoundingHandler == null && value.OnBluetoothDeviceConnectFailedHandler == null && value.OnBluetoothDeviceConnectedHandler == null && value.OnBluetoothDeviceConnectingHandler == null && value.OnBluetoothDeviceDisconnectedHandler == null && value.OnBluetoothDeviceFoundHandler == null && value.OnBluetoothDeviceScanOverHandler == null && value.OnBluetoothDeviceScaningHandler == null && value.OnBluetoothStateHandler == null;
		}
#pragma warning restore 0169
	}

	public class BluetoothListenerBluetoothDeviceFoundEventArgs : global::System.EventArgs {
		public BluetoothListenerBluetoothDeviceFoundEventArgs (global::Obrazo.Sdk.Lib.Model.DevItem p0)
		{
			this.p0 = p0;
		}

		global::Obrazo.Sdk.Lib.Model.DevItem p0;
		public global::Obrazo.Sdk.Lib.Model.DevItem P0 {
			get { return p0; }
		}
	}

	public class BluetoothStateEventArgs : global::System.EventArgs {
		public BluetoothStateEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}
}
