/*
 * Shows a dialog bound to PosTadaRefundViewModel that a tap outside it can dismiss. When the view
 * model raises a Close property change, the hosting activity is finished.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PosTadaRefundBindingProvider))]
    public class TadaRefundFragment : Fragment<PosTadaRefundViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so tap-to-dismiss is enabled for every
        /// instance.
        /// </summary>
        public TadaRefundFragment()
        {
            InitializePresenter();
        }

        public TadaRefundFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// DisableBackButton is not overridden, so the base class decides the back-button behavior.
        /// </summary>
        protected override int ContentLayoutId { get { return Resource.Layout.PosTadaRefundDialogFragment; } }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This finishes the whole hosting activity, not just this fragment.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }

        private void InitializePresenter()
        {
            // DismissOnTap is true here, unlike the dialogs that block dismissal by tap.
            this.ConfigurePresenter(o => { o.DismissOnTap = true; });
        }
    }
}
