// Stand-in for the Fensalix framework's network reachability: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IReachability
    {
        void ShowNetworkActivityIndicator();
        void HideNetworkActivityIndicator();
    }
}
