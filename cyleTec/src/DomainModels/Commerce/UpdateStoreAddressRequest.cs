/*
 * Store address with free text, city, state, zip code and detail, and with latitude and longitude
 * as strings rather than numbers; the reply carries only an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UpdateStoreAddressResponse
    {
        public string ErrorMessage { get; set; }
    }

    public class UpdateStoreAddressRequest
    {
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string AddressDetail { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
