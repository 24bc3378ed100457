/*
 * Presents AposEdcDialogViewModel as a dialog built on the shared credit card dialog layout, with
 * view bindings taken from CyleTecPayDialogBindingProvider. Both constructors apply the same
 * presenter options. Whichever way Android creates the fragment, a tap outside does not dismiss it
 * and the back button is disabled.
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
    public class AposEdcDialogFragment : Fragment<AposEdcDialogViewModel>
    {
        public AposEdcDialogFragment() : base()
        {
            InitializePresenter();
        }

        public AposEdcDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                // The same layout id is returned by CyleTecPayDialogFragment and
                // CyleTecVoidDialogFragment, so a change to that layout affects all three dialogs.
                return Resource.Layout.Item_CreditCardDialog;
            }
        }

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
