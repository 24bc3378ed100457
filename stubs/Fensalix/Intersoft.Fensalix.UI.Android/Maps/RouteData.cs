// Stand-in for the Fensalix framework's drawn route record: written from its callers (030's map binding and polyline adapters, 031's MapFragment).
namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>A route as the Directions service gave it and as the view model sees it.</summary>
    public class RouteData
    {
        public Directions.Route Route { get; set; }

        public Intersoft.Fensalix.UI.Core.Route ModelRoute { get; set; }
    }
}
