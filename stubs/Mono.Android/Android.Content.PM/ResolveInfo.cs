// Stand-in for the Android host's android.content.pm.ResolveInfo (Mono.Android): plain.
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
	public partial class ResolveInfo : Java.Lang.Object {
		public ActivityInfo ActivityInfo { get; set; }
	}
}
