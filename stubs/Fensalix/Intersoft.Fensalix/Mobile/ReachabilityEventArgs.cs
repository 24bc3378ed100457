// Stand-in for the Fensalix framework's ReachabilityEventArgs: written from its callers.
using System;

namespace Intersoft.Fensalix.Mobile
{
    public class ReachabilityEventArgs : EventArgs
    {
        public ReachabilityEventArgs(NetworkConnectionStatus status)
        {
            Status = status;
        }

        public NetworkConnectionStatus Status { get; private set; }

        public bool IsReachable
        {
            get { return IsReachableViaWiFi || IsReachableViaWWAN; }
        }

        public bool IsReachableViaWiFi
        {
            get { return Status == NetworkConnectionStatus.ReachableViaWiFi; }
        }

        public bool IsReachableViaWWAN
        {
            get { return Status == NetworkConnectionStatus.ReachableViaWWAN; }
        }
    }
}
