// Stand-in for the Fensalix framework's network reachability: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>The mobile service's reachability: the network state (IReachabilityService, AppViewModel reads it so) and the activity indicator.</summary>
    public interface IReachability : Intersoft.Fensalix.Mobile.IReachabilityService
    {
        void ShowNetworkActivityIndicator();
        void HideNetworkActivityIndicator();
    }
}
