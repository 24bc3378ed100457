// Stand-in for the Fensalix framework's NetworkConnectionStatus: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public enum NetworkConnectionStatus
    {
        NotConnected,
        NotReachable,
        ReachableViaWiFi,
        ReachableViaWWAN
    }
}
