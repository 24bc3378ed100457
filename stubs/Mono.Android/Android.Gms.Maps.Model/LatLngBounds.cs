// Stand-in for Google Play services' com.google.android.gms.maps.model.LatLngBounds (Xamarin.GooglePlayServices.Maps): plain, its two corners.
namespace Android.Gms.Maps.Model {
	public sealed partial class LatLngBounds : Java.Lang.Object {
		public LatLngBounds (LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }

		public LatLng Southwest;
		public LatLng Northeast;
	}
}
