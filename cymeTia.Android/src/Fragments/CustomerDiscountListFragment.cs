/*
 * Lists customer discounts as a searchable recycler view bound through
 * CustomerDiscountListBindingProvider. Rows come from customer_discount_list_item inside
 * recycler_view_layout. Rows take choice input in multiple mode with separators. The presenter
 * dismisses on tap and, on tablets only, asks for a 500 by 250 landscape size.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cymeTia.Android.Activities;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CustomerDiscountListBindingProvider))]
    public class CustomerDiscountListFragment : SearchableRecyclerViewFragment<CustomerDiscountListViewModel>
    {
        public CustomerDiscountListFragment()
        {
            this.InitializePresenter();
        }

        public CustomerDiscountListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
            get { return Resource.Layout.customer_discount_list_item; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // ChoiceInput with Multiple lets several discounts be selected together.
            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Device kind is read when this configuration runs. Phones get no fixed landscape
                // size.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                    o.PreferredContentSizeLandscape = new Size(500, 250);
            });
        }
    }
}
