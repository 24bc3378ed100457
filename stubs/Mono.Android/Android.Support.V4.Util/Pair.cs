// Stand-in for the Android support library's android.support.v4.util.Pair: plain, keeps its two values.
using Android.Runtime;

namespace Android.Support.V4.Util {
	[Register ("android/support/v4/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object {
		public Pair (Java.Lang.Object first, Java.Lang.Object second) { First = first; Second = second; }

		public Java.Lang.Object First { get; private set; }
		public Java.Lang.Object Second { get; private set; }

		public static Pair Create (Java.Lang.Object a, Java.Lang.Object b) { return new Pair (a, b); }
	}
}
