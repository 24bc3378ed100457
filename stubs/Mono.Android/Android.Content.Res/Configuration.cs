// Stand-in for the Android host's android.content.res.Configuration (Mono.Android): plain.
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object {
		public int Orientation { get; set; }
	}
}
