// Stand-in for the Android host's android.content.pm.PackageInfo (Mono.Android): plain.
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}
}
