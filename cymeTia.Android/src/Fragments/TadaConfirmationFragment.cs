/*
 * Shows a dialog bound to PosTadaConfirmationDialogViewModel that a tap outside it cannot dismiss.
 * When the view model raises a Close property change, the hosting activity is finished.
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
    [ImportBinding(typeof(PosTadaConfirmationDialogBindingProvider))]
    public class TadaConfirmationFragment : Fragment<PosTadaConfirmationDialogViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so the no-dismiss-on-tap option holds for
        /// every instance.
        /// </summary>
        public TadaConfirmationFragment()
        {
            InitializePresenter();
        }

        public TadaConfirmationFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Unlike the payment dialogs, this class does not override DisableBackButton, so the base
        /// class decides the back-button behavior.
        /// </summary>
        protected override int ContentLayoutId { get { return Resource.Layout.PosTadaConfirmationDialogFragment; } }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This finishes the hosting activity, not just this fragment.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => { o.DismissOnTap = false; });
        }
    }
}
