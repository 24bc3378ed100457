// Stand-in for the device's reachability service (the platform one is not part of the first commit): the state is whatever was last set, WiFi by default; setting it tells the monitoring handlers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Mobile
{
    public class ReachabilityService : IReachabilityService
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

        public void StopMonitoringReachabilityChanges(EventHandler<ReachabilityEventArgs> handler)
        {
            lock (handlers)
                handlers.Remove(handler);
        }
    }
}
