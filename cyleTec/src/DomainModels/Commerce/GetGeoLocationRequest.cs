/*
 * Request type with no members; the geolocation call takes no input fields.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GetGeoLocationRequest
    {
    }
}
