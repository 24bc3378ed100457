/*
 * Lists the lines of a new online order in a recycler dialog with header and footer layouts,
 * picking one of three cell layouts per item. Every constructor configures the presenter.
 * Initialize removes padding, gives tablets their own toolbar and installs the cell selector, and
 * a "Close" change from the view model finishes the hosting activity. The phone/tablet decision is
 * made once per instance and drives both the header layout and the toolbar choice.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec;
using cyleTec.Models;
using cyleTec.ViewModels;
using System.Collections.Generic;
using Intersoft.Fensalix.Android.v7.XForms.CollectionView;
using Intersoft.Fensalix.Android.v7.ComponentModels.XForms.CollectionView;
using Intersoft.Fensalix.Jalrania;
using global::Java.IO;
using Android.Support.V4.Content;
using Android.Text.Format;
using Android.Text;
using Android.Provider;
using System.ComponentModel;
using Intersoft.Fensalix.Printing;
using cyleTec.Core.Interfaces;
using cyleTec.Core.Models;
using global::Android.Graphics;
using cymeTia.Android.Extensions;
using cyleTec.BindingProviders;
using Android.Support.V4.Print;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using cyleTec.Models.Core;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(NewOnlineOrderBindingProvider))]
    public class NewOnlineOrderFragment : RecyclerViewFragment<NewOnlineOrderDialogViewModel>
    {
        /// <summary>
        /// Cache for IsPhone, which stays null until the first read.
        /// </summary>
        private bool? _isPhone;

        public NewOnlineOrderFragment()
        {
            InitializePresenter();
        }

        public NewOnlineOrderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        private bool IsPhone
        {
            get
            {
                // The device kind is queried only on the first read and reused afterwards.
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override int FooterLayoutId { get { return Resource.Layout.fragment_xmlpetersview_footer; } }

        /// <summary>
        /// Phones and tablets get different header layouts, while every other layout is shared.
        /// </summary>
        protected override int HeaderLayoutId { get { return IsPhone ? Resource.Layout.frag_online_order_item_details_head : Resource.Layout.frag_online_order_item_details_head_tablet; } }

        protected override int ItemLayoutId { get { return Resource.Layout.frag_online_order_item_details; } }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                o.DismissOnTap = false;
                o.PreferredContentPercentageLandscape = new global::System.Drawing.Size(60, -1);
                o.PreferredContentPercentage = new global::System.Drawing.Size(80, -1);
                // Neither an outside tap nor the back button closes this dialog, so closing goes
                // through the view model's "Close" change.
                o.DisableBackButton = true;
            });
        }

        protected override void Initialize()
        {
            base.Initialize();
            Appearance.Padding = new Thickness(0, 0, 0, 0);
            // On anything that is not a phone, the fragment uses its own toolbar.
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
                // The order of the checks matters, because the second test also matches plain
                // order details, so the no-modifier case must be tested first. An "OrderDetail"
                // line with no Modifier becomes OrderDetailCell, and one with a Modifier becomes
                // ModifierCell. Any other item, including one that is not an OrderDetailItem,
                // becomes TransactionCell. A line whose Type is "OrderDetail" needs a non-null
                // OrderDetail here.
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
