// Stand-in for the Android host's android.content.pm.ApplicationInfo (Mono.Android): plain.
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public Android.OS.Bundle MetaData { get; set; }
	}
}
