/*
 * Holds latitude and longitude as strings and joins them, trimmed, into one comma-separated text.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GPSCoordinate
    {
        public GPSCoordinate() { }
        public GPSCoordinate(string lati, string longi)
        {
            Latitude = lati;
            Longitude = longi;
        }
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        public override string ToString()
        {
            // Both parts must be non-null since Trim is called on each; e.g. " -6.2 " and "106.8"
            // give "-6.2,106.8".
            return Latitude.Trim() + "," + Longitude.Trim();
        }
    }


}
