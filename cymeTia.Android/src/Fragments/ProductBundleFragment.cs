/*
 * Shows ProductBundleViewModel items as a six-column grid with separators, where at most one item
 * can be selected and none is also allowed. Bindings come from ProductBundleBindingProvider. It is
 * presented so that an outside tap dismisses it and the content takes a set share of the screen in
 * landscape.
 */
using System;
using System.Drawing;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(ProductBundleBindingProvider))]
    public class ProductBundleFragment : Intersoft.Fensalix.Android.v7.GridViewFragment<ProductBundleViewModel>
    {
        public ProductBundleFragment() : base()
        {
            InitializePresenter();
        }

        public ProductBundleFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Returning 0 gives the grid no empty view container id, the same as in the modifier
        /// fragments.
        /// </summary>
        protected override int EmptyViewContainerId
        {
            get { return 0; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Fragment_ProductBundle; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.Fragment_ProductBundle_Item; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Customizable;
            ChoiceInputMode = ChoiceInputMode.SingleOrNone;
            ShowSeparator = true;

            Orientation = (int)global::Android.Widget.Orientation.Vertical;
            // With 6 columns, for example, 14 bundle items fill 3 rows: two full rows and a third
            // row of 2.
            ColumnSize = 6;
            ItemOffset = 6;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Size(80, 50) sets Width to 80 and Height to 50 for the landscape content
                // percentage, the same values ProductModifierFragment uses.
                o.PreferredContentPercentageLandscape = new Size(80, 50);
            });
        }
    }
}
