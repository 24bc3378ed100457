/*
 * Shows a dialog bound to PosTadaInputPhoneDialogViewModel that a tap outside it can dismiss. When
 * the view model raises a change named CloseDialog, the hosting activity is finished.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PosTadaInputPhoneDialogBindingProvider))]
    public class TadaInputPhoneFragment : Fragment<PosTadaInputPhoneDialogViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so tap-to-dismiss is enabled however the
        /// instance is created.
        /// </summary>
        public TadaInputPhoneFragment()
        {
            InitializePresenter();
        }

        public TadaInputPhoneFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// DisableBackButton is not overridden here, so the base class decides the back-button
        /// behavior.
        /// </summary>
        protected override int ContentLayoutId { get { return Resource.Layout.PosTadaInputPhoneDialogFragment; } }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This compares against "CloseDialog" rather than the "Close" name the sibling dialogs
            // use, so a Close change does nothing here.
            if (e.PropertyName == "CloseDialog")
            {
                this.Activity.Finish();
            }

        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => { o.DismissOnTap = true; });
        }
    }
}
