// Stand-in for the device's reachability service: the framework's start registers it (013's PlatformInitializer.AddFrameworkServices); the state is whatever was last set, WiFi by default; setting it tells the monitoring handlers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Mobile
{
    public class ReachabilityService : IReachability
    {
        private readonly List<EventHandler<ReachabilityEventArgs>> handlers = new List<EventHandler<ReachabilityEventArgs>>();
        private NetworkConnectionStatus status = NetworkConnectionStatus.ReachableViaWiFi;

        public NetworkConnectionStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                EventHandler<ReachabilityEventArgs>[] current;
                lock (handlers)
                    current = handlers.ToArray();
                foreach (EventHandler<ReachabilityEventArgs> handler in current)
                    handler(this, new ReachabilityEventArgs(value));
            }
        }

        public NetworkConnectionStatus GetConnectionStatus()
        {
            return status;
        }

        public void StartMonitoringReachabilityChanges(EventHandler<ReachabilityEventArgs> handler)
        {
            if (handler != null)
                lock (handlers)
                    handlers.Add(handler);
        }

        // The network activity indicator is the device's status bar: nothing to show on this host.
        public void ShowNetworkActivityIndicator()
        {
        }

        public void HideNetworkActivityIndicator()
        {
        }

        public void StopMonitoringReachabilityChanges(EventHandler<ReachabilityEventArgs> handler)
        {
            lock (handlers)
                handlers.Remove(handler);
        }
    }
}
