// Stand-in for the Fensalix framework's location (Intersoft.Fensalix.UI.Core): written from its callers (030's map adapters).
namespace Intersoft.Fensalix.UI.Core
{
    public class Location
    {
        public LocationCoordinate Coordinate { get; set; }
    }
}
