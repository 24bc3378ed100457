/*
 * Lists credit cards for checkout in a recycler view. It binds through
 * PaymentTypeListBindingProvider, the same provider the debit-card and custom payment-type lists
 * use, with rows from payment_type_list_item inside credit_card_list_layout. Rows act as commands,
 * grouping is off and separators are shown. When the view model raises a change named Close, the
 * hosting activity is finished.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.CheckOut;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System.ComponentModel;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
     [ImportBinding(typeof(PaymentTypeListBindingProvider))]
    public class CreditCardListFragment : RecyclerViewFragment<CreditCardListViewModel>
    {
        public CreditCardListFragment()
        {
            this.InitializePresenter();
        }

        public CreditCardListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.credit_card_list_layout; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.payment_type_list_item; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Grouping is switched off, so cards appear as one flat list.
            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Command;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // The 500 by 250 landscape size is set on every device, not only on tablets.
                o.PreferredContentSizeLandscape = new Size(500, 250);
            });
        }

        /// <summary>
        /// Close acts as a signal from the view model: a change with that name ends the whole
        /// hosting activity, not just this list.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
