// Stand-in for the Android host's android.content.pm.ActivityInfo (Mono.Android): plain.
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
	public partial class ActivityInfo : Java.Lang.Object {
		public string Name { get; set; }
		public string PackageName { get; set; }
		public ApplicationInfo ApplicationInfo { get; set; }
	}
}
