/*
 * Hosts the add-gift-card screen as an NFC-capable activity that finishes when touched outside its
 * window, keeps the screen on and hides its toolbar. On each resume it asks the shared
 * AppViewModel for the NFC card reader. If that reader reports a built-in interface, it starts NFC
 * on the reader's device, once.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Containers;
using cyleTec;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    [Activity]
    public class AddGiftCardActivity : NfcActivity<AddGiftCardViewModel>
    {
        public AddGiftCardActivity() { }
        public AddGiftCardActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolved from the current container on every access, not stored.
        /// </summary>
        public AppViewModel AppViewModel => ((IDependencyResolver)Container.Current).Resolve<AppViewModel>();

        protected override void InitializeView()
        {
            base.InitializeView();
            this.SetFinishOnTouchOutside(true);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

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

                // The "built_in" test is an exact, case-sensitive match, and the NfcInitialized
                // check stops a second initialization on later resumes.
                if (nfcPeripheral != null && nfcPeripheral.InterfaceType == "built_in" && !NfcInitialized)
                {
                    InitializeNfc(nfcPeripheral.GetDevice());
                }
            }
            catch (Exception) { }
        }
    }
}
