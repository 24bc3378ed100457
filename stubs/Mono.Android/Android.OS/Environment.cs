// Stand-in for the Android host's android.os.Environment (Mono.Android): the public directories are folders under the host's temporary folder.
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object {
		public const string MediaMounted = "mounted";

		public static string DirectoryPictures { get { return "Pictures"; } }
		public static string DirectoryDcim { get { return "DCIM"; } }
		public static string DirectoryDownloads { get { return "Download"; } }
		public static string DirectoryMovies { get { return "Movies"; } }

		public static string ExternalStorageState { get { return MediaMounted; } }

		public static Java.IO.File ExternalStorageDirectory { get { return new Java.IO.File (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "external")); } }

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			return new Java.IO.File (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "external", type ?? string.Empty));
		}
	}
}
