/*
 * Dialog-themed activity for NfcCardStatusViewModel that narrows its fragment container to 350 dp,
 * hides the toolbar and finishes when touched outside. On each resume it checks the app's
 * configured card reader. If it is a built-in reader whose dispatch was cleared by the last pause,
 * it calls InitializeNfc so card taps reach the status view model.
 */
using System;
using Android.App;
using Android.OS;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [Activity(Theme = "@style/Theme.Fensalix.Material.Dialog")]
    public class NfcCardStatusActivity : NfcActivity<NfcCardStatusViewModel>
    {
        public NfcCardStatusActivity() { }

        public NfcCardStatusActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }
        public AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();

        protected override void InitializeView()
        {
            base.InitializeView();

            // When there is no fragment container, its default width is kept.
            if (FragmentContainer != null)
            {
                FragmentContainer.LayoutParameters.Width = this.ConvertDpToPixel(350.0f);
            }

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
            CheckBuiltInNfc();
        }

        public void CheckBuiltInNfc()
        {
            try
            {
                var card = AppViewModel.GetNfcCardReader();
                // Readers with any other interface type are left alone, and any exception here is
                // caught so resuming always completes.
                if(card != null && card.InterfaceType == "built_in" && !NfcInitialized)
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
