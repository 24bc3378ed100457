// Stand-in for the Android host's android.os.Build (Mono.Android): plain, a device of API level 26 (O) with a generic model name.
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object {
		public static string Model { get; set; } = "Android";
		public static string Manufacturer { get; set; } = "unknown";

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object {
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.O;
		}
	}
}
