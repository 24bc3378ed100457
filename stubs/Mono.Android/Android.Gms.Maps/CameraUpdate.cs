// Stand-in for Google Play services' com.google.android.gms.maps.CameraUpdate (Xamarin.GooglePlayServices.Maps): plain, keeps where it moves the camera to.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps {
	public sealed partial class CameraUpdate : Java.Lang.Object {
		internal CameraUpdate () { }

		public LatLng Target { get; internal set; }
		public float Zoom { get; internal set; }
		public LatLngBounds Bounds { get; internal set; }
		public int Padding { get; internal set; }
	}
}
