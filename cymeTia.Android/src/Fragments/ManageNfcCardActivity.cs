/*
 * Hosts the manage-card screen in a dialog-themed activity that keeps the screen on, hides its
 * toolbar and closes when the user touches outside it. On every resume it asks the app view model
 * for the configured card reader. If that reader is the built-in one and NFC has not been set up
 * since the last pause, it starts tag dispatch through the NfcActivity base.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;

namespace cymeTia.Android.Fragments
{
    [Activity(Theme = "@style/Theme.Fensalix.Material.Dialog")]
    public class ManageNfcCardActivity : NfcActivity<ManageNfcCardViewModel>
    {
        public ManageNfcCardActivity() { }

        public ManageNfcCardActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Resolved from the container on each access instead of being stored.
        /// </summary>
        public AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();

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
            CheckBuiltInNfc();
        }

        /// <summary>
        /// Any exception from looking up the reader or starting dispatch is caught here, so
        /// OnResume always completes.
        /// </summary>
        public void CheckBuiltInNfc()
        {
            try
            {
                var card = AppViewModel.GetNfcCardReader();
                if (card != null && card.InterfaceType == "built_in" && !NfcInitialized)
                {
                    InitializeNfc(card.GetDevice());
                }
            }
            catch(Exception exc)
            {

            }
        }
    }
}
