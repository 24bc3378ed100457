/*
 * Receives the result of the install-referrer connection that HomeActivity starts and, on success,
 * stores the referrer string on the shared AppViewModel and ends the connection. The client must
 * be assigned before setup finishes, or the result is ignored.
 */
using System;
using Android.Content;
using Com.Android.Installreferrer.Api;
using Intersoft.AppFramework;
using cyleTec.ViewModels;
using Java.Lang;
using Intersoft.Fensalix;

namespace cyleTec.Android.Activities
{
    public class InstalRefererListener : Java.Lang.Object, IInstallReferrerStateListener
    {
        public InstallReferrerClient InstallReferrerClient { get; set; }
        /// <summary>
        /// Resolved from the container on each access rather than held.
        /// </summary>
        public AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();

        public void OnInstallReferrerServiceDisconnected()
        {
        }

        public void OnInstallReferrerSetupFinished(int p0)
        {
            // Any exception is swallowed, so a failed read leaves ReferrerUrl as it was.
            try
            {
                if (p0 == InstallReferrerResponse.Ok && InstallReferrerClient != null)
                {
                    string referrerUrl = InstallReferrerClient.InstallReferrer.InstallReferrer;                    
                    AppViewModel.ReferrerUrl = referrerUrl;
                    InstallReferrerClient.EndConnection();
                }
            }
            catch { }
        }
    }
}
