// AppInitializer registers SharingService for 035's ISharingService; the POS F&B app's own copy (POS Express holds its own).
using System;
using Android.Content;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// Shares plain text through the system's chooser; true once the chooser is started.
    /// </summary>
    public class SharingService : MobileComponentServiceBase, ISharingService
    {
        public bool Share(string data)
        {
            try
            {
                var sendIntent = new Intent();
                sendIntent.SetAction(Intent.ActionSend);
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra(Intent.ExtraText, data);
                AndroidUtility.GetActiveActivity().StartActivity(Intent.CreateChooser(sendIntent, "Share link using"));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
