/*
 * Shows a completed-payment dialog built on the recycler fragment with its own content layout.
 * Every constructor applies the presenter options, and a "Close" change from the view model
 * finishes the hosting activity. Initialize and OnViewCreated add nothing beyond the base.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.Models;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android.v7.XForms.CollectionView;
using System.ComponentModel;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PaymentCompletedOnlineOrderDialogBindingProvider))]
    public class PaymentCompletedOnlineOrderFragment : RecyclerViewFragment<PaymentCompletedOnlineOrderDialogViewModel>
    {
        public PaymentCompletedOnlineOrderFragment()
        {
            InitializePresenter();
        }

        public PaymentCompletedOnlineOrderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.frag_payment_completed_online_order; } }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // Unlike the other online-order dialogs here, this one can be dismissed by an
                // outside tap and by the back button.
                o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new global::System.Drawing.Size(60, -1);
                o.PreferredContentPercentage = new global::System.Drawing.Size(80, 80);
                o.DisableBackButton = false;
            });
        }

        protected override void Initialize()
        {
            base.Initialize();
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Property names are compared as exact strings, so the view model must raise precisely
            // "Close".
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }
    }
}
