/*
 * Presents CyleTecVoidDialogViewModel on the shared credit card dialog layout, reusing the pay
 * dialog binding provider. Unlike the pay dialogs, it only turns off dismissal by an outside tap.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CyleTecPayDialogBindingProvider))]
    public class CyleTecVoidDialogFragment : Fragment<CyleTecVoidDialogViewModel>
    {
        public CyleTecVoidDialogFragment() : base()
        {
            InitializePresenter();
        }

        public CyleTecVoidDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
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

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // DisableBackButton is not set here, so the back button keeps the presenter's
                // default behaviour, unlike the two pay dialogs that set it to true.
                o.DismissOnTap = false;
            });
        }
    }
}
