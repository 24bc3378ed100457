// Stand-in for Google Play services' com.google.android.gms.maps.model.Polyline (Xamarin.GooglePlayServices.Maps): plain, keeps what is set; Remove takes it off its map.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model {
	public sealed partial class Polyline : Java.Lang.Object {
		readonly GoogleMap map;

		internal Polyline (GoogleMap map, string id, PolylineOptions options)
		{
			this.map = map;
			Id = id;
			Points = new List<LatLng> (options.Points);
			Color = options.Color;
			Width = options.Width;
			ZIndex = options.ZIndex;
		}

		public string Id { get; private set; }
		public IList<LatLng> Points { get; set; }
		public int Color { get; set; }
		public float Width { get; set; }
		public float ZIndex { get; set; }

		public void Remove () { map.Remove (this); }
	}
}
