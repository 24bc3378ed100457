// Stand-in for the Android host's android.bluetooth.BluetoothAdapter (Mono.Android): plain, no radio behind it.
using System;
using Android.Runtime;

namespace Android.Bluetooth {
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object {
		internal BluetoothAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public const string ActionConnectionStateChanged = "android.bluetooth.adapter.action.CONNECTION_STATE_CHANGED";
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
		public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
		public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";
		// The stand-in device has no Bluetooth radio.
		public static BluetoothAdapter DefaultAdapter { get { return null; } }
		public bool IsEnabled { get; set; }
		public System.Collections.Generic.ICollection<BluetoothDevice> BondedDevices { get; } = new System.Collections.Generic.List<BluetoothDevice> ();
		public bool IsDiscovering { get; private set; }

		public bool StartDiscovery () { IsDiscovering = true; return true; }
		public bool CancelDiscovery () { IsDiscovering = false; return true; }
		public BluetoothDevice GetRemoteDevice (string address) { return null; }
		public const string ExtraState = "android.bluetooth.adapter.extra.STATE";
		public const string ExtraConnectionState = "android.bluetooth.adapter.extra.CONNECTION_STATE";
	}
}
