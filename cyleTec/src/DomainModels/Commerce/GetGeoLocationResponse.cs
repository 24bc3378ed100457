/*
 * Geolocation result holding a city and a state as strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GetGeoLocationResponse
    {
        public string City { get; set; }
        public string State { get; set; }
    }
}
