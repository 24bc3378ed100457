/*
 * Implements IConnectStateListener as a Java-backed object that relays each of its three Bluetooth
 * callbacks to a matching .NET EventHandler field. Each call passes the sender given at
 * construction and an empty EventArgs. The constructor creates the Java peer before storing the
 * sender. __IsEmpty tells whether every handler field is null.
 */
using System;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("mono/obrazo/sdk/lib/interfaces/ConnectStateListenerImplementor")]
	internal sealed class IConnectStateListenerImplementor :
		global::Java.Lang.Object,
		global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener
	{
		object sender;
		public EventHandler OnBluetoothConnectFailedHandler;
		public EventHandler OnBluetoothConnectSuccessHandler;
		public EventHandler OnBluetoothDisconnectedHandler;
		public IConnectStateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/ConnectStateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only allocates the Java object; this call runs its no-argument
			// constructor on the handle the base constructor took over.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnBluetoothConnectFailed ()
		{
			// Reading the field into a local first means a handler removed after the null check
			// cannot cause a NullReferenceException.
			var __h = OnBluetoothConnectFailedHandler;
			if (__h != null)
				__h (this.sender, new System.EventArgs ());
		}

		public void OnBluetoothConnectSuccess ()
		{
			var __h = OnBluetoothConnectSuccessHandler;
			if (__h != null)
				__h (this.sender, new System.EventArgs ());
		}

		public void OnBluetoothDisconnected ()
		{
			var __h = OnBluetoothDisconnectedHandler;
			if (__h != null)
				__h (this.sender, new System.EventArgs ());
		}

		internal static bool __IsEmpty (IConnectStateListenerImplementor value)
		{
			// Gives true only when all three fields are null; a null value throws.
			return value.OnBluetoothConnectFailedHandler == null && value.OnBluetoothConnectSuccessHandler == null && value.OnBluetoothDisconnectedHandler == null;
		}
	}
}
