// Stand-in for the Fensalix framework's REST client HTTP method: written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public enum HttpMethod
    {
        Get,
        Post,
        GET = Get,
        POST = Post,
        Put,
        Delete
    }
}
