/*
 * Reports whether the device has an NFC adapter, looked up through the currently active activity.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;
using Java.IO;
using Java.Lang;
using StringBuilder = System.Text.StringBuilder;
using Intersoft.Fensalix.Threading;
using cyleTec;

namespace cymeTia.Android.Infrastructure
{
    public class NativeNfcService : MobileComponentServiceBase, INativeNfcService
    {
        #region Methods

        /// <summary>
        /// Declares the service usable on every Android device; whether NFC hardware is present is
        /// answered separately by HasNfcDevice.
        /// </summary>
        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Returns true only when Android supplies a default NFC adapter; a null adapter, or any
        /// exception during the lookup, gives false.
        /// </summary>
        public bool HasNfcDevice()
        {
            try
            {
                NfcAdapter mNfcAdapter = NfcAdapter.GetDefaultAdapter(AndroidUtility.GetActiveActivity());
                if (mNfcAdapter == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        #endregion Methods
    }
}
