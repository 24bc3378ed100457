// Stand-in for the Fensalix framework's IReachabilityService (network state of the device): written from its callers.
using System;

namespace Intersoft.Fensalix.Mobile
{
    public interface IReachabilityService : IService
    {
        NetworkConnectionStatus GetConnectionStatus();

        /// <summary>Calls the handler whenever the network state changes.</summary>
        void StartMonitoringReachabilityChanges(EventHandler<ReachabilityEventArgs> handler);

        void StopMonitoringReachabilityChanges(EventHandler<ReachabilityEventArgs> handler);
    }
}
