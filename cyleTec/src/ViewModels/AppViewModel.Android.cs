// Members of AppViewModel that the Android parts (034, 036, 037, 038, 040) call: the about screens fill IpAddress
// (bound by AboutFormMetadata as "AppViewModel.IpAddress") and the drawer DeviceModel; the payment and transaction
// activities set BackFromPayment when back leaves payment, and the product lists reopen the cart once for it; the
// drawers stop the reachability watch in OnStop; the synchronization screens save ShowSyncStatus and then call
// SetSyncShowStatus so the sync services show their status messages or not.
using System;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        private string _ipAddress;
        private string _deviceModel;

        /// <summary>This device's IPv4 address as the about screen shows it (null when none is found).</summary>
        public string IpAddress
        {
            get { return _ipAddress; }
            set
            {
                _ipAddress = value;
                OnPropertyChanged("IpAddress");
            }
        }

        /// <summary>The device's model name (Build.Model), set by the drawer when it starts.</summary>
        public string DeviceModel
        {
            get { return _deviceModel; }
            set
            {
                _deviceModel = value;
                OnPropertyChanged("DeviceModel");
            }
        }

        /// <summary>Set when back leaves the payment screen; the product list reopens the cart once and clears it.</summary>
        public bool BackFromPayment { get; set; }

        /// <summary>Stops the reachability watch if it was started (OnStop of the drawers); StartMonitoringReachabilityChange starts it again.</summary>
        public void DisposeReachabilityChanges()
        {
            if (_isReachabilityMonitoringStarted && MobileService != null && MobileService.Reachability != null)
            {
                ReachabilityService.StopMonitoringReachabilityChanges(OnReachabilityChanges);
                _isReachabilityMonitoringStarted = false;
            }
        }

        /// <summary>
        /// Applies the saved ShowSyncStatus setting to the synchronization services (data, Poo and activity log):
        /// with it on they show their status messages, with it off they keep quiet.
        /// </summary>
        public void SetSyncShowStatus()
        {
            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            bool showStatus = generalSettings != null && generalSettings.ShowSyncStatus;

            ISynchronizationService[] services = { SynchronizationService, PooSynchronizationService, ActivityLogSynchronizationService };
            foreach (var service in services)
            {
                if (service != null)
                    service.ShowStatus = showStatus;
            }
        }
    }
}
