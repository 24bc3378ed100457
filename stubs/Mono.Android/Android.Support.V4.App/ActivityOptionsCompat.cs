// Stand-in for the Android support library's android.support.v4.app.ActivityOptionsCompat: plain; transitions are not shown.
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/ActivityOptionsCompat", DoNotGenerateAcw = true)]
	public partial class ActivityOptionsCompat : Java.Lang.Object {
		public static ActivityOptionsCompat MakeSceneTransitionAnimation (Activity activity, params Android.Support.V4.Util.Pair[] sharedElements)
		{
			return new ActivityOptionsCompat ();
		}

		public virtual Bundle ToBundle () { return new Bundle (); }
	}
}
