/*
 * Hosts gift card input as a dialog-themed NFC activity that finishes on an outside touch and
 * hides its toolbar. On each resume it asks AppViewModel for the NFC card reader. When that
 * reader's interface type is "built_in" and NFC is not yet initialized, it initializes NFC with
 * the reader's device.
 */
using Android.App;
using Android.OS;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Containers;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// The dialog theme makes the activity float over the screen behind it, which is what lets
    /// SetFinishOnTouchOutside close it on a touch outside the window.
    /// </summary>
    [Activity(Theme = "@style/Theme.Fensalix.Material.Dialog")]
    public class GiftCardInputActivity : NfcActivity<GiftCardInputViewModel>
    {
        public GiftCardInputActivity() { }
        public GiftCardInputActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolved from the current container on each access.
        /// </summary>
        public AppViewModel AppViewModel => ((IDependencyResolver)Container.Current).Resolve<AppViewModel>();
        protected override void InitializeView()
        {
            base.InitializeView();
            var fragmentB = this.FragmentContainer;
            this.SetFinishOnTouchOutside(true);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            ToolbarSettings.IsVisible = false;
        }

        protected override void OnResume()
        {
            base.OnResume();

            this.CheckBuiltInNfc();
        }

        public void CheckBuiltInNfc()
        {
            try
            {
                var nfcPeripheral = AppViewModel.GetNfcCardReader();

                // Any other interface type, or a null reader, leaves NFC untouched. An exception
                // in this block is caught and ignored.
                if (nfcPeripheral != null && nfcPeripheral.InterfaceType == "built_in" && !NfcInitialized)
                {
                    InitializeNfc(nfcPeripheral.GetDevice());
                }
            }
            catch (Exception) { }
        }
    }
}
