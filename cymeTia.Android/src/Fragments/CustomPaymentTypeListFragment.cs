/*
 * Lists custom payment types in a recycler view bound through PaymentTypeListBindingProvider. Rows
 * use payment_type_list_item inside the generic recycler_view_layout. Rows act as commands with
 * separators, and the presenter dismisses on tap and asks for a 500 by 250 landscape size on all
 * devices. A Close change from the view model finishes the hosting activity.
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
    public class CustomPaymentTypeListFragment : RecyclerViewFragment<CustomPaymentTypeListViewModel>
    {
        public CustomPaymentTypeListFragment()
        {
            this.InitializePresenter();
        }

        public CustomPaymentTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.recycler_view_layout; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.payment_type_list_item; }
        }

        /// <summary>
        /// Unlike the credit- and debit-card lists, this list leaves grouping at the base setting.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.Command;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentSizeLandscape = new Size(500, 250);
            });
        }

        /// <summary>
        /// A change named Close ends the hosting activity. No other property names are handled here
        /// beyond what the base does.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
