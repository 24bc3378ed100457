/*
 * Shows a dialog bound to PosTadaViewModel that a tap outside it or the back button cannot
 * dismiss. When the view model raises a Close property change, the hosting activity is finished.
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
    [ImportBinding(typeof(PosTadaRedeemDialogBindingProvider))]
    public class PosTadaRedeemDialogFragment : Fragment<PosTadaViewModel>
    {
        /// <summary>
        /// Both constructors set up the presenter, so the no-dismiss-on-tap option holds for every
        /// instance.
        /// </summary>
        public PosTadaRedeemDialogFragment()
        {
            InitializePresenter();
        }

        public PosTadaRedeemDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.PosTadaRedeemDialogFragment; } }

        /// <summary>
        /// Returning true blocks the back button, leaving the view model's Close change as this
        /// class's way out.
        /// </summary>
        protected override bool DisableBackButton
        {
            get { return true; }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => { o.DismissOnTap = false; });
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This finishes the whole hosting activity, not just this fragment.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }
    }
}
