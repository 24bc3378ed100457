// Stand-in for Google Play services' com.google.android.gms.maps.model.BitmapDescriptorFactory (Xamarin.GooglePlayServices.Maps): plain.
namespace Android.Gms.Maps.Model {
	public sealed partial class BitmapDescriptorFactory : Java.Lang.Object {
		public static BitmapDescriptor FromResource (int resourceId) { return new BitmapDescriptor { ResourceId = resourceId }; }

		public static BitmapDescriptor FromBitmap (Android.Graphics.Bitmap image) { return new BitmapDescriptor { Bitmap = image }; }

		public static BitmapDescriptor DefaultMarker (float hue) { return new BitmapDescriptor { Hue = hue }; }
	}
}
