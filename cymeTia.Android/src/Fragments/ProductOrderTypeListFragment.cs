using Android.App;
using Android.OS;
using Android.Transitions;
using Android.Views;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.CheckOut;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Dialog;
using Intersoft.Fensalix.Android.Media;
using Intersoft.Fensalix.Android.Source;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Java.Lang;
using Java.Util;
using System;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the Product Order Type List Fragment
    /// </summary>
    [ImportBinding(typeof(ProductTypeListBindingProvider))]
    public class ProductOrderTypeListFragment
        : Intersoft.Fensalix.Android.v7.SearchableRecyclerViewFragment<PrinterOrderTypeListViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ProductOrderTypeListFragment class
        /// </summary>
        public ProductOrderTypeListFragment()
        {
            // Called from both constructors so that instances recreated from Java get the same
            // pop-up behaviour.
            InitializePresenter();
        }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public ProductOrderTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Overrides

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.ActivitySearchList; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.item_product_type; }
        }

        /// <summary>
        /// Single selection with DismissOnSelect closes the picker as soon as an order type is
        /// chosen.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.SelectSingle;
            this.ChoiceInputMode = ChoiceInputMode.DismissOnSelect;
            this.CellStyle = Intersoft.Fensalix.Android.v7.CellStyle.Left;
            this.ShowSeparator = true;
        }

        /// <summary>
        /// An outside tap always dismisses the picker. Tablets also get a preferred landscape size
        /// of 500 by 250; phones keep the default size.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                if (global::Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }
        #endregion
    }
}
