/*
 * Shows the NfcCardStatusFragment layout as a form with section separators from the
 * SettingsSectionSeparator layout and no toolbar. It finishes the hosting activity when the view
 * model raises "Close". The popup stays open on outside taps and asks for a landscape width of
 * 500, with -1 passed for the height.
 */
using System;
using System.ComponentModel;
using Android.App;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(GiftCardTransactionBindingProvider))]
	public class NfcCardStatusFragment : FormFragment<NfcCardStatusViewModel>
    {
        public NfcCardStatusFragment()
        {
            InitializePresenter();
        }

        public NfcCardStatusFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId => Resource.Layout.NfcCardStatusFragment;

        public override int SeparatorLayoutId => Resource.Layout.SettingsSectionSeparator;

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
            ToolbarSettings.IsVisible = false;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new System.Drawing.Size(500, -1);
            });
        }

        /// <summary>
        /// Only the exact name "Close" ends the activity; every other change goes only through the
        /// base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close") Activity.Finish();
        }

    }
}
