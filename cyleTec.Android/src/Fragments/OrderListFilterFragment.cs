/*
 * Shows the order-list status filter options as a single-choice list with default cells and
 * listitem_filter rows, using bindings from OrderListStatusFilterBindingProvider. Both
 * constructors configure the presenter, so every instance is dismissed on tap; on tablets it also
 * gets a preferred landscape size of 500 by 250.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(OrderListStatusFilterBindingProvider))]
    public class OrderListFilterFragment : RecyclerViewFragment<OrderListFilterViewModel>
    {
        public OrderListFilterFragment()
        {
            InitializePresenter();
        }

        public OrderListFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // Instances created by the runtime get the same presenter setup as ones built from
            // managed code.
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.listitem_filter;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            CellStyle = CellStyle.Default;            
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // The device kind is checked when the configuration callback runs; phones keep
                // only DismissOnTap.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;                    
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }
    }
}
