/*
 * Shows ProductModifierViewModel items as a grouped six-column grid in which at most one item can
 * be selected, bound through ProductModifierBindingProvider. It reuses the bundle content layout
 * and the modifier item layout of ModifierListFragment. Its presenter adds a horizontal command
 * bar that lists ClearButton, closes on an outside tap and uses the same landscape content
 * percentage as ProductBundleFragment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(ProductModifierBindingProvider))]
    public class ProductModifierFragment : GridViewFragment<ProductModifierViewModel>
    {
        public ProductModifierFragment() : base()
        {
            InitializePresenter();
        }

        public ProductModifierFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int EmptyViewContainerId
        {
            get { return 0; }
        }

        /// <summary>
        /// Uses the same content layout as ProductBundleFragment, so a change to
        /// Fragment_ProductBundle affects both fragments.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Fragment_ProductBundle; }
        }

        protected override int ItemLayoutId
        {
            // Uses the same item layout as ModifierListFragment, but this fragment does not
            // override the view holder hooks, so binding the cells is left to the base and the
            // binding provider.
            get { return Resource.Layout.Fragment_ModifierList_Item; }
        }

        /// <summary>
        /// Grouping is switched on after the base has set up the recycler view, so the base setup
        /// does not overwrite it.
        /// </summary>
        protected override void InitializeRecylerView(RecyclerView recyclerView)
        {
            base.InitializeRecylerView(recyclerView);

            RecyclerView.EnableGrouping = true;
        }

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Customizable;
            ChoiceInputMode = ChoiceInputMode.SingleOrNone;
            ShowSeparator = true;

            Orientation = (int)global::Android.Widget.Orientation.Vertical;
            ColumnSize = 6;
            ItemOffset = 6;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // The command view comes from Item_CommandView_Horizontal_3, and CommandViewId
                // lists only ClearButton for it.
                o.CommandLayoutId = Resource.Layout.Item_CommandView_Horizontal_3;
                o.CommandViewId = new List<string>
                    {
                        "ClearButton"
                    };
                o.PreferredContentPercentageLandscape = new Size(80, 50);
            });
        }
    }
}
