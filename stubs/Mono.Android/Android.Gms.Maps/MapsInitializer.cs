// Stand-in for Google Play services' com.google.android.gms.maps.MapsInitializer (Xamarin.GooglePlayServices.Maps): plain, there is nothing to initialize.
using Android.Content;

namespace Android.Gms.Maps {
	public sealed partial class MapsInitializer : Java.Lang.Object {
		// 0 is ConnectionResult.SUCCESS.
		public static int Initialize (Context context) { return 0; }
	}
}
