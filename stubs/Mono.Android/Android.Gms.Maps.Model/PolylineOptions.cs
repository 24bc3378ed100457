// Stand-in for Google Play services' com.google.android.gms.maps.model.PolylineOptions (Xamarin.GooglePlayServices.Maps): plain, keeps its points and look.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model {
	public sealed partial class PolylineOptions : Java.Lang.Object {
		public IList<LatLng> Points { get; } = new List<LatLng> ();
		public int Color { get; private set; } = unchecked ((int) 0xff000000);
		public float Width { get; private set; } = 10f;
		public float ZIndex { get; private set; }

		public PolylineOptions InvokeColor (int color) { Color = color; return this; }
		public PolylineOptions InvokeWidth (float width) { Width = width; return this; }
		public PolylineOptions InvokeZIndex (float zIndex) { ZIndex = zIndex; return this; }
	}
}
