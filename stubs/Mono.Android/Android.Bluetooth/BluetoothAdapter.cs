// Stand-in for the Android host's android.bluetooth.BluetoothAdapter (Mono.Android): plain, no radio behind it.
using System;
using Android.Runtime;

namespace Android.Bluetooth {
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object {
		internal BluetoothAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
