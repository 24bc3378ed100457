/*
 * Shows the product sales report as a recycler list with product-sales footer and item layouts,
 * the shared tab header and the tab container layout, plus a Grid/Chart tab strip and four toolbar
 * items. OnViewCreated creates the two tabs and restores Chart when the view model's
 * CurrentTabIndex is non-zero. Only then does it attach the nested listener, which maps tab
 * position 0 to ChangeView(0) and every other position to ChangeView(1). When the view model
 * reports CurrentTabIndex, the icon of the fourth toolbar item is swapped between view and
 * bar_chart.
 */
using System;
using System.ComponentModel;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using Android.OS;
using Android.Views;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(ProductSalesReportBindingProvider))]
	public class ProductSalesReportFragment : RecyclerViewFragment<ProductSalesReportViewModel>
	{
		public ProductSalesReportFragment()
			: base()
		{
		}

        public ProductSalesReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

		protected override bool UseBannerPresenter
		{
			get
			{
				return true;
			}
		}

        protected override int FooterLayoutId
        {
            get
            {
                return Resource.Layout.ReportProductSalesFooter;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.ReportTabHeader;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.ReportProductSalesItem;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.ReportTabContainer;
            }
        }

        public TabLayout TabLayout { get; set; }

        private CustomTabSelectedListener TabListener { get; set; }

		protected override void Initialize()
		{
			base.Initialize();

			this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Navigation;

            this.AddBarItem(new BarItem("DimensionButton", "Select Dimensions") { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("MetricButton", "Select Metrics") { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("SaveReportButton", "Saved Filters") { ShowAsAction = ShowAsAction.Never });
            // The View button must stay the fourth bar item; the tab-change handler swaps the icon
            // of menu item 3.
            this.AddBarItem(new BarItem("ViewButton", "View", Resource.Drawable.view));

            // Zero thickness removes all padding from the list appearance.
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Set ahead of the base call that builds the view, so the tablet-only toolbar flag is
            // in place when the view is created.
            if (this.IsTablet())
            {
                UseIndependentToolbar = true;
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "CurrentTabIndex")
            {
                // Index 0 gives the view drawable and anything else gives bar_chart, so the icon
                // mirrors CurrentTabIndex after each change.
                if (ViewModel.CurrentTabIndex == 0)
                {
                    this.Toolbar.Menu.GetItem(3).SetIcon(Resource.Drawable.view);
                }
                else
                {
                    this.Toolbar.Menu.GetItem(3).SetIcon(Resource.Drawable.bar_chart);
                }
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // If the content layout has no tabLayout view, TabLayout stays null and no tabs or
            // listener are set up.
            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            if (this.TabLayout != null)
            {
                TabLayout.Tab gridTab = this.TabLayout.NewTab();
                gridTab.SetText("Grid");
                TabLayout.Tab chartTab = this.TabLayout.NewTab();
                chartTab.SetText("Chart");

                // The TabLayout itself selects the first tab added; with no listener attached yet,
                // this sends nothing to the view model.
                this.TabLayout.AddTab(gridTab);
                this.TabLayout.AddTab(chartTab);

                // For example, CurrentTabIndex 1 selects Chart here, still without a ChangeView
                // call.
                if (ViewModel.CurrentTabIndex > 0)
                {
                    chartTab.Select();
                }

                // Attached last, so neither the default Grid selection nor the restored Chart
                // selection triggers ChangeView.
                this.TabListener = new CustomTabSelectedListener();
                this.TabListener.Fragment = this;
                this.TabLayout.SetOnTabSelectedListener(this.TabListener);
            }
        }

        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public ProductSalesReportFragment Fragment { get; set; }

            public void OnTabReselected(TabLayout.Tab tab)
            {
            }

            public void OnTabSelected(TabLayout.Tab tab)
            {
                // The listener does nothing until its Fragment property is set.
                if (this.Fragment != null)
                {
                    if (tab.Position == 0)
                    {
                        this.Fragment.ViewModel.ChangeView(0);
                    }
                    else
                    {
                        this.Fragment.ViewModel.ChangeView(1);
                    }
                }
            }

            public void OnTabUnselected(TabLayout.Tab tab)
            {
            }
        }
	}
}
