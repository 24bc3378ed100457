// Stand-in for Google Play services' com.google.android.gms.maps.model.Marker (Xamarin.GooglePlayServices.Maps): plain, keeps what is set; Remove takes it off its map.
namespace Android.Gms.Maps.Model {
	public sealed partial class Marker : Java.Lang.Object {
		readonly GoogleMap map;

		internal Marker (GoogleMap map, string id, MarkerOptions options)
		{
			this.map = map;
			Id = id;
			Title = options.Title;
			Snippet = options.Snippet;
			Icon = options.Icon;
			Position = options.Position;
		}

		public string Id { get; private set; }
		public string Title { get; set; }
		public string Snippet { get; set; }
		public LatLng Position { get; set; }
		public BitmapDescriptor Icon { get; private set; }

		public void SetIcon (BitmapDescriptor icon) { Icon = icon; }

		public void Remove () { map.Remove (this); }
	}
}
