/*
 * Shows the manage-card form from the ManageGiftCardFragment layout with its toolbar hidden. It
 * finishes the hosting activity when the view model raises "Close". The presenter dismisses on tap
 * and sets a width of 550 in landscape and 90 percent otherwise, passing -1 for the height.
 */
using System;
using Android.App;
using cyleTec;
using Intersoft.Fensalix.Android;
using System.ComponentModel;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(ManageGiftCardBindingProvider))]
	public class ManageNfcCardFragment : Fragment<ManageNfcCardViewModel>
    {
        public ManageNfcCardFragment()
        {
            InitializePresenter();
        }

        public ManageNfcCardFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId => Resource.Layout.ManageGiftCardFragment;
        

        protected override void Initialize()
        {
            base.Initialize();
            ToolbarSettings.IsVisible = false;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentSizeLandscape = new System.Drawing.Size(550, -1);
                o.PreferredContentPercentage = new System.Drawing.Size(90, -1);
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // Ends the hosting activity rather than only removing this fragment.
            if (e.PropertyName == "Close") Activity.Finish();
        }

    }
}
