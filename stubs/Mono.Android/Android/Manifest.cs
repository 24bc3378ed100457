// Stand-in for the Android host's android.Manifest (Mono.Android): the permission names the parts ask for.
namespace Android {
	public sealed partial class Manifest {
		public sealed partial class Permission {
			public const string Camera = "android.permission.CAMERA";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
			public const string Bluetooth = "android.permission.BLUETOOTH";
		}
	}
}
