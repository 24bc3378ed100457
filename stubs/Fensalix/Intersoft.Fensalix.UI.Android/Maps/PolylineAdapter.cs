// Stand-in for the Fensalix framework's polyline adapter (draws a map view's routes): written from its callers (030's MapUtility, MapViewBindingAdapter, MapActivity; 031's MapFragment).
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// Draws each route's overview path as a polyline on the map view's GoogleMap; the selected route is drawn
    /// in the selected color on top, the others in the alternative color.
    /// </summary>
    public class PolylineAdapter : Java.Lang.Object
    {
        internal const int SelectedColor = unchecked((int)0xff2196f3);
        internal const int AlternativeColor = unchecked((int)0xff9e9e9e);

        private readonly Dictionary<RouteData, Polyline> polylines = new Dictionary<RouteData, Polyline>();

        public PolylineAdapter(MapView mapView)
        {
            MapView = mapView;
        }

        private MapView MapView { get; set; }

        private GoogleMap GoogleMap
        {
            get { return MapView != null ? MapView.GoogleMap : null; }
        }

        /// <summary>Replaces the drawn routes with the given ones (none when null); the first is drawn as selected.</summary>
        public void SetPolylines(IEnumerable<RouteData> routes)
        {
            foreach (var polyline in polylines.Values)
                polyline.Remove();
            polylines.Clear();

            var googleMap = GoogleMap;
            if (routes == null || googleMap == null)
                return;

            bool first = true;
            foreach (var route in routes)
            {
                if (route == null || route.Route == null || route.Route.OverviewPath == null || string.IsNullOrEmpty(route.Route.OverviewPath.Points))
                    continue;
                var options = MapUtility.DecodePolyline(route.Route.OverviewPath.Points)
                    .InvokeColor(first ? SelectedColor : AlternativeColor)
                    .InvokeZIndex(first ? 1 : 0);
                polylines[route] = googleMap.AddPolyline(options);
                first = false;
            }
        }

        /// <summary>Draws the drawn route whose view-model route is the given one as selected, the others as alternatives.</summary>
        public void SetSelectedRoute(Intersoft.Fensalix.UI.Core.Route route)
        {
            if (!polylines.Keys.Any(r => r.ModelRoute == route))
                return;
            foreach (var pair in polylines)
            {
                bool selected = pair.Key.ModelRoute == route;
                pair.Value.Color = selected ? SelectedColor : AlternativeColor;
                pair.Value.ZIndex = selected ? 1 : 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                SetPolylines(null);
        }
    }
}
