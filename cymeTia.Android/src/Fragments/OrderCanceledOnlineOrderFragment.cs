/*
 * Lists the lines of a canceled online order in a recycler dialog, choosing one of three cell
 * layouts per item. Unlike the new-order screen, it has no footer and always uses the phone header
 * layout. Constructors configure the presenter. Initialize removes padding, gives non-phone
 * devices their own toolbar and installs the cell selector, and a "Close" change from the view
 * model finishes the hosting activity.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec.Core.Models;
using cyleTec.Models;
using cyleTec.ViewModels;
using System.Collections.Generic;
using Intersoft.Fensalix.Android.v7.XForms.CollectionView;
using System.ComponentModel;
using global::Android.Content;
using global::Android.Webkit;
using cymeTia.Android.Helpers;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(OrderCanceledOnlineOrderDialogBindingProvider))]
    public class OrderCanceledOnlineOrderFragment : RecyclerViewFragment<OrderCanceledOnlineOrderDialogViewModel>
    {
        /// <summary>
        /// Cached result of the device-kind check. It stays null until IsPhone is first read, then
        /// never changes for this instance.
        /// </summary>
        private bool? _isPhone;

        public OrderCanceledOnlineOrderFragment()
        {
            InitializePresenter();
        }

        public OrderCanceledOnlineOrderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override int HeaderLayoutId { get { return Resource.Layout.frag_online_order_item_details_head; } }

        protected override int ItemLayoutId { get { return Resource.Layout.frag_online_order_item_details; } }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;
                o.PreferredContentPercentageLandscape = new global::System.Drawing.Size(60, -1);
                o.PreferredContentPercentage = new global::System.Drawing.Size(80, -1);
                // Both the back button and outside taps are disabled, leaving the view model's
                // "Close" as the way out.
                o.DisableBackButton = true;
            });
        }

        protected override void Initialize()
        {
            base.Initialize();
            Appearance.Padding = new Thickness(0, 0, 0, 0);
            // Tablets get an independent toolbar. Reading IsPhone here fills the cache.
            if (!IsPhone)
            {
                UseIndependentToolbar = true;
            }

            this.CellTemplateSelector = new ViewTemplateSelector(new Dictionary<string, int>
            {
                { "OrderDetailCell", Resource.Layout.frag_online_order_item_details },
                { "ModifierCell", Resource.Layout.frag_online_order_item_details_modifier },
                { "TransactionCell", Resource.Layout.cell_new_online_order_transaction },
            }, (indexPath, item) =>
            {
                // The modifier-free test has to run first because the next test matches every
                // "OrderDetail" line. No Modifier gives OrderDetailCell, a Modifier gives
                // ModifierCell, and any other item gives TransactionCell.
                OrderDetailItem orderDetailItem = item as OrderDetailItem;

                if (orderDetailItem != null && orderDetailItem.Type == "OrderDetail" && orderDetailItem.OrderDetail.Modifier == null)
                    return "OrderDetailCell";

                if (orderDetailItem != null && orderDetailItem.Type == "OrderDetail")
                    return "ModifierCell";

                return "TransactionCell";
            });
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);
            if (e.PropertyName == "Close") {
                Activity.Finish ();
            }
        }
    }
}
