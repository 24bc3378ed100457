// Stand-in for the Fensalix framework's REST RequestDataFormat: written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public enum RequestDataFormat
    {
        Json,
        Xml
    }
}
