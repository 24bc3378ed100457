/*
 * Opens the Android share sheet for a plain-text string, started from the currently active
 * activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;
using cyleTec;

namespace cymeTia.Android.Infrastructure
{
    public class SharingService :MobileComponentServiceBase, ISharingService
    {
        #region Methods

        public override bool IsSupported()
        {
            return true;
        }

        public bool Share(string data)
        {
            try
            {
                Intent sendIntent = new Intent();
                sendIntent.SetAction(Intent.ActionSend);
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra(Intent.ExtraText, data);
                // The chooser, titled "Share link using", lets the user pick the target app; a
                // true result means the chooser was started, not that anything was shared.
                AndroidUtility.GetActiveActivity().StartActivity(Intent.CreateChooser(sendIntent, "Share link using"));
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while building or starting the intent returns false instead of
                // propagating.
                return false;
            }
        }

        #endregion Methods
    }
}
