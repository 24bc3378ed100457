// Stand-in for the Fensalix framework's directions request of a map view (Intersoft.Fensalix.UI.Core): written from its callers (030's MapViewBindingAdapter).
using Intersoft.Fensalix.UI.Android.Directions;

namespace Intersoft.Fensalix.UI.Core
{
    public class DirectionsMetadata
    {
        public Placemark Origin { get; set; }

        public Placemark Destination { get; set; }

        public TravelMode TravelMode { get; set; }

        public AvoidWay Avoid { get; set; }

        public bool IncludeAlternativeRoutes { get; set; }
    }
}
