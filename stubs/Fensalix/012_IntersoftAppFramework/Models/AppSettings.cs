// Stand-in for the Fensalix framework's AppSettings: written from its callers.
using System;

namespace Intersoft.AppFramework.Models
{
    public class AppSettings
    {
        public AppSettings()
        {
            SynchronizationTimeOut = TimeSpan.FromSeconds(150);
            EnableDataSynchronization = true;
        }

        /// <summary>The base url of the app's web services; the REST repositories send their requests there.</summary>
        public string BaseAppUrl { get; set; }
        public bool EnableDataSynchronization { get; set; }
        public bool ShowHttpStatus { get; set; }
        public TimeSpan SynchronizationTimeOut { get; set; }
    }
}
