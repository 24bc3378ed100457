// Stand-in for the Fensalix framework's IRestRequestFilter (runs on each request before it is sent): written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public interface IRestRequestFilter
    {
        void Filter(IRestRequest request);
    }
}
