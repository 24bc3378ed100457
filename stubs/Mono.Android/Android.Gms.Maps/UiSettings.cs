// Stand-in for Google Play services' com.google.android.gms.maps.UiSettings (Xamarin.GooglePlayServices.Maps): plain, keeps what is set.
namespace Android.Gms.Maps {
	public sealed partial class UiSettings : Java.Lang.Object {
		public bool CompassEnabled { get; set; }
		public bool ZoomControlsEnabled { get; set; }
		public bool ZoomGesturesEnabled { get; set; }
		public bool TiltGesturesEnabled { get; set; }
		public bool ScrollGesturesEnabled { get; set; }
		public bool RotateGesturesEnabled { get; set; }
		public bool MyLocationButtonEnabled { get; set; }
	}
}
