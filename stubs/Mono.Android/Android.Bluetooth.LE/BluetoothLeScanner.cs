// Stand-in for the Android host's android.bluetooth.le.BluetoothLeScanner (Mono.Android): plain, scans nothing; present so the Android.Bluetooth.LE namespace exists.
using System;
using Android.Runtime;

namespace Android.Bluetooth.LE {
	[Register ("android/bluetooth/le/BluetoothLeScanner", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothLeScanner : Java.Lang.Object {
		internal BluetoothLeScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
