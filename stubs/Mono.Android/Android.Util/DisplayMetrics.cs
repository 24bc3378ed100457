// Stand-in for the Android host's android.util.DisplayMetrics (Mono.Android): a 1280x800 tablet screen at density 1.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 1f;
		public float ScaledDensity { get; set; } = 1f;
		public int DensityDpi { get; set; } = 160;
		public float Xdpi { get; set; } = 160f;
		public float Ydpi { get; set; } = 160f;
		public int WidthPixels { get; set; } = 1280;
		public int HeightPixels { get; set; } = 800;
	}
}
