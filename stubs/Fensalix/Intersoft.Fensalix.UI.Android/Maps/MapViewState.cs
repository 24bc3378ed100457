// Stand-in for the Fensalix framework's map view state (the routes kept across a configuration change): written from its callers (030's MapActivity and MapFragment).
using System.Collections.Generic;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.Android
{
    public class MapViewState : ViewState
    {
        public IEnumerable<RouteData> CachedRoutes { get; set; }
    }
}
