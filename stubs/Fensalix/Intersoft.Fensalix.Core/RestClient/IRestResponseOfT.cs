// Stand-in for the Fensalix framework's IRestResponse<T>: written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public interface IRestResponse<T> : IRestResponse
    {
        T Data { get; set; }
    }
}
