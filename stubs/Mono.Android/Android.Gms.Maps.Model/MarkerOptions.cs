// Stand-in for Google Play services' com.google.android.gms.maps.model.MarkerOptions (Xamarin.GooglePlayServices.Maps): plain, keeps what is set.
namespace Android.Gms.Maps.Model {
	public sealed partial class MarkerOptions : Java.Lang.Object {
		public string Title { get; private set; }
		public string Snippet { get; private set; }
		public BitmapDescriptor Icon { get; private set; }
		public LatLng Position { get; private set; }

		public MarkerOptions SetTitle (string title) { Title = title; return this; }
		public MarkerOptions SetSnippet (string snippet) { Snippet = snippet; return this; }
		public MarkerOptions SetIcon (BitmapDescriptor icon) { Icon = icon; return this; }
		public MarkerOptions SetPosition (LatLng position) { Position = position; return this; }
	}
}
