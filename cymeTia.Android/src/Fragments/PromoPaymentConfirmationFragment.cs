/*
 * Shows a promo payment confirmation as a recycler list with a header, where each row is either an
 * item or a separator. All constructors, including one that takes a ready view model, configure
 * the presenter. Initialize installs a selector that maps rows to the two cell layouts, and a
 * "Close" change from the view model finishes the hosting activity.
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

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PromoPaymentBindingProvider))]
    public class PromoPaymentConfirmationFragment : RecyclerViewFragment<PromoPaymentConfirmationViewModel>
    {
        public PromoPaymentConfirmationFragment()
        {
            InitializePresenter();
        }

        public PromoPaymentConfirmationFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Takes a view model from the caller and hands it to the base. Presenter setup is the same
        /// as in the other constructors.
        /// </summary>
        public PromoPaymentConfirmationFragment(PromoPaymentConfirmationViewModel viewModel)
            : base(viewModel)
        {
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get
            {
                // Default row layout, the same layout the selector uses for "Item".
                return Resource.Layout.frg_promopayment_item;
            }
        }

        protected override int ContentLayoutId { get { return Resource.Layout.frag_promopayment_confirmation; } }

        protected override int HeaderLayoutId { get { return Resource.Layout.frag_promopayment_confirmation_item_head; } }

        protected override void Initialize()
        {
            base.Initialize();
            
            this.CellTemplateSelector = new ViewTemplateSelector(new Dictionary<string, int>
            {
                { "Separator", Resource.Layout.cell_separator_item},
                { "Item", Resource.Layout.frg_promopayment_item }
            }, (indexPath, item) =>
            {
                // Only a ReceiptItemsModel with IsSeparator set becomes a separator row. Every
                // other item, including null or a different type, uses the item layout.
                ReceiptItemsModel receiptItemsItem = item as ReceiptItemsModel;

                if (receiptItemsItem != null)
                {
                    if (receiptItemsItem.IsSeparator)
                        return "Separator";
                };

                return "Item";
            });
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // Outside taps dismiss the dialog. The landscape preference is narrower than the
                // one for other orientations (30 against 80).
                o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new global::System.Drawing.Size(30, -1);
                o.PreferredContentPercentage = new global::System.Drawing.Size(80, -1);
            });
        }

        protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            // The view model asks to close through this property name, and the hosting activity is
            // finished.
            if (e.PropertyName == "Close") {
                Activity.Finish ();
            }
        }
    }
}
