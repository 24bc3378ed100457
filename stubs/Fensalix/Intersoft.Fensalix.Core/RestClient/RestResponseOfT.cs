// Stand-in for the Fensalix framework's RestResponse<T>: written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public class RestResponse<T> : RestResponse, IRestResponse<T>
    {
        public T Data { get; set; }
    }
}
