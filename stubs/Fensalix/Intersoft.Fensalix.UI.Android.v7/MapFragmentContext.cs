// Stand-in for the Fensalix framework's map fragment context (keeps the drawn routes across a configuration change): written from its callers (031's MapFragment).
using System.Collections.Generic;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Infrastructure;
using Intersoft.Fensalix.Android.v7;

namespace Intersoft.Fensalix.UI.Android.v7
{
    internal class MapFragmentContext : FragmentContext
    {
        internal FragmentSupportContextV7 SupportContext { get; set; }

        internal override ViewState CreateViewState()
        {
            return new RetainedMapState();
        }

        /// <summary>The view state a map fragment retains: its view model and the routes drawn on its map.</summary>
        internal class RetainedMapState : ViewState
        {
            internal IEnumerable<RouteData> CachedRoutes { get; set; }
        }
    }
}
