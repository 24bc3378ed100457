/*
 * Presents CyleTecPayDialogViewModel as a dialog on the shared credit card dialog layout, bound
 * through CyleTecPayDialogBindingProvider. A tap outside does not close it and the back button is
 * disabled. Both constructors apply these presenter options.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CyleTecPayDialogBindingProvider))]
    public class CyleTecPayDialogFragment : Fragment<CyleTecPayDialogViewModel>
    {
        public CyleTecPayDialogFragment() : base()
        {
            InitializePresenter();
        }

        public CyleTecPayDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.Item_CreditCardDialog;
            }
        }

        /// <summary>
        /// Both presenter options are set inside the ConfigurePresenter callback, and both
        /// constructors call this method, so the options hold whichever way the fragment is built.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
                o.DisableBackButton = true;
            });
        }
    }
}
