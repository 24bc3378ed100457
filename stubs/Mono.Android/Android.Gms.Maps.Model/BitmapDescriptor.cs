// Stand-in for Google Play services' com.google.android.gms.maps.model.BitmapDescriptor (Xamarin.GooglePlayServices.Maps): plain, keeps what it was made from.
namespace Android.Gms.Maps.Model {
	public sealed partial class BitmapDescriptor : Java.Lang.Object {
		internal BitmapDescriptor () { }

		public int ResourceId { get; internal set; }
		public Android.Graphics.Bitmap Bitmap { get; internal set; }
		public float? Hue { get; internal set; }
	}
}
