/*
 * Shows a single-choice list driven by OrderSalesReportTypeListViewModel, with each row inflated
 * from the DateFilter layout in basic cell style. Both constructors run InitializePresenter, which
 * makes the presenter dismiss on tap and, on tablets, prefer a 500 by 250 landscape size.
 */
using System;
using System.Drawing;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Platform.Xamarin;
using Intersoft.AppFramework;

using cyleTec.Resources;
using cyleTec.ViewModels;
using cyleTec.Core.ComponentModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
    /// <summary>
    /// Rows are bound by DateFilterBindingProvider and inflated from the DateFilter layout rather
    /// than from a layout of their own.
    /// </summary>
    [ImportBinding(typeof(DateFilterBindingProvider))]
    public class SalesReportTypeListFragment : RecyclerViewFragment<OrderSalesReportTypeListViewModel>
    {
        public SalesReportTypeListFragment()
            : base()
        {
            InitializePresenter();
        }

        public SalesReportTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #region Properties

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.DateFilter;
            }
        }

        #endregion Properties


        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.ChoiceInput;
            // Single choice input lets only one row be chosen at a time.
            this.ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.Single;
            this.CellStyle = CellStyle.Basic;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // The tablet check runs when the presenter configuration is applied; phones get
                // only DismissOnTap.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }

        #endregion Methods
    }
}
