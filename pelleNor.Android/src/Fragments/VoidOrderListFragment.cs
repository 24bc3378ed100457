/*
 * Lists the VoidOrderListViewModel orders in a compact, ungrouped list with separators and Select
 * interaction. It derives from the searchable base but adds no search bar item. It pairs a content
 * layout without a footer with a separate standard footer layout. On tablets the presenter prefers
 * a width of 500 with a height of -1 in landscape. OnViewModelPropertyChanged is not overridden,
 * so a "Close" change gets only the base handling.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(ExpressSavedCartBindingProvider))]
    public class VoidOrderListFragment : SearchableRecyclerViewFragment<VoidOrderListViewModel>
    {
        public VoidOrderListFragment()
        {
            InitializePresenter();
        }

        public VoidOrderListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_recyclerlist_nofooter; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cell_ordervoidlist_standardlist; }
        }

        /// <summary>
        /// The footer comes from this layout, while ContentLayoutId uses the nofooter variant, so
        /// the two are supplied separately.
        /// </summary>
        protected override int FooterLayoutId
        {
            get { return Resource.Layout.itemholder_footer_standard; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Select;
            this.ChoiceInputMode = ChoiceInputMode.SplitTouch;
            this.CellStyle = CellStyle.Compact;

            base.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    // The height is -1 here instead of the 250 used by the other list fragments;
                    // the width stays 500.
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, -1);
                }
            });
        }
	}
}
