// Stand-in for the Fensalix framework's IRestResponseFilter (runs on each response before it is read): written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public interface IRestResponseFilter
    {
        void Filter(IRestResponse response);
    }
}
