// Stand-in for the Fensalix framework's geographic coordinate (Intersoft.Fensalix.UI.Core): written from its callers (030's map adapters).
namespace Intersoft.Fensalix.UI.Core
{
    public class LocationCoordinate
    {
        public LocationCoordinate()
        {
        }

        public LocationCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
