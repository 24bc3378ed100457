// Stand-in for Google Play services' com.google.android.gms.maps.model.LatLng (Xamarin.GooglePlayServices.Maps): plain, a point in degrees.
namespace Android.Gms.Maps.Model {
	public sealed partial class LatLng : Java.Lang.Object {
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

		// Fields, as the binding has them, so code may set them.
		public double Latitude;
		public double Longitude;
	}
}
