// Stand-in for the Android host's android.bluetooth.BluetoothDevice (Mono.Android): plain, no device is paired.
using System;
using Android.Runtime;

namespace Android.Bluetooth {
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object {
		internal BluetoothDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public const string ActionFound = "android.bluetooth.device.action.FOUND";
		public const string ActionUuid = "android.bluetooth.device.action.UUID";
		public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
		public const string ActionAclConnected = "android.bluetooth.device.action.ACL_CONNECTED";
		public const string ActionAclDisconnected = "android.bluetooth.device.action.ACL_DISCONNECTED";
		public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
		public string Address { get; set; }
		public string Name { get; set; }
		public Bond BondState { get; set; }
		public Android.OS.ParcelUuid[] Uuids { get; set; }

		public Android.OS.ParcelUuid[] GetUuids () { return Uuids; }
		public bool CreateBond () { return false; }
		public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";
	}
}
