// Stand-in for Google Play services' com.google.android.gms.maps.CameraUpdateFactory (Xamarin.GooglePlayServices.Maps): plain.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps {
	public sealed partial class CameraUpdateFactory : Java.Lang.Object {
		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) { return new CameraUpdate { Target = latLng, Zoom = zoom }; }

		public static CameraUpdate NewLatLngBounds (LatLngBounds bounds, int padding) { return new CameraUpdate { Bounds = bounds, Padding = padding }; }
	}
}
