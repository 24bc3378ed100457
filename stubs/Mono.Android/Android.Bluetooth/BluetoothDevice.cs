// Stand-in for the Android host's android.bluetooth.BluetoothDevice (Mono.Android): plain, no device is paired.
using System;
using Android.Runtime;

namespace Android.Bluetooth {
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object {
		internal BluetoothDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
