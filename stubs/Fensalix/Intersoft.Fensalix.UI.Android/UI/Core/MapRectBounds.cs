// Stand-in for the Fensalix framework's map rectangle (Intersoft.Fensalix.UI.Core): written from its callers (030's map adapters).
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.UI.Core
{
    /// <summary>The rectangle between a south-west and a north-east corner.</summary>
    public class MapRectBounds
    {
        public MapRectBounds(LocationCoordinate southWest, LocationCoordinate northEast)
        {
            SouthWest = southWest;
            NorthEast = northEast;
        }

        public LocationCoordinate SouthWest { get; private set; }

        public LocationCoordinate NorthEast { get; private set; }

        public LocationCoordinate Center
        {
            get { return new LocationCoordinate((SouthWest.Latitude + NorthEast.Latitude) / 2, (SouthWest.Longitude + NorthEast.Longitude) / 2); }
        }

        /// <summary>The smallest rectangle that holds the coordinates, or null when there are none.</summary>
        public static MapRectBounds Create(IEnumerable<LocationCoordinate> coordinates)
        {
            var list = coordinates == null ? new List<LocationCoordinate>() : coordinates.Where(c => c != null).ToList();
            if (list.Count == 0)
                return null;
            return new MapRectBounds(
                new LocationCoordinate(list.Min(c => c.Latitude), list.Min(c => c.Longitude)),
                new LocationCoordinate(list.Max(c => c.Latitude), list.Max(c => c.Longitude)));
        }
    }
}
