// Stand-in for the Android host's Android.Bluetooth.Bond enum (Mono.Android): BluetoothDevice's bond states.
namespace Android.Bluetooth {
	public enum Bond {
		None = 10,
		Bonding = 11,
		Bonded = 12
	}
}
