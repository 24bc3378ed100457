// Stand-in for the Fensalix framework's REST RequestParameterType: written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public enum RequestParameterType
    {
        GetOrPost,
        QueryString,
        UrlSegment,
        HttpHeader,
        RequestBody
    }
}
