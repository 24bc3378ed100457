/*
 * Shows the tax report as a recycler list with tax footer and item layouts, the shared tab header
 * and the tab container, plus a Grid/Chart tab strip and four toolbar items. OnViewCreated adds
 * the two tabs and restores Chart when the view model's CurrentTabIndex is non-zero, and only then
 * attaches the nested listener. The listener maps position 0 to ChangeView(0) and any other
 * position to ChangeView(1). A reported CurrentTabIndex change swaps the View toolbar item's icon
 * between view and bar_chart.
 */
using System;
using System.ComponentModel;
using Android.OS;
using Android.Views;
using Android.Support.Design.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(TaxReportBindingProvider))]
	public class TaxReportFragment : RecyclerViewFragment<TaxReportViewModel>
	{
		public TaxReportFragment()
			: base()
		{
		}

        public TaxReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
                return Resource.Layout.ReportTaxFooter;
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
                return Resource.Layout.ReportTaxItem;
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
            // The View button must stay the fourth item; its icon is changed through menu item 3.
            this.AddBarItem(new BarItem("ViewButton", "View", Resource.Drawable.view));

            // Zero thickness on every side removes the padding from the list appearance.
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Set before the base call builds the view, so the tablet-only flag is in effect for
            // that build.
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
                // 0 selects the view drawable and any other index selects bar_chart, so the icon
                // tracks CurrentTabIndex.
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

            // When the content layout lacks a tabLayout view, TabLayout is null and no tabs or
            // listener are created.
            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            if (this.TabLayout != null)
            {
                TabLayout.Tab gridTab = this.TabLayout.NewTab();
                gridTab.SetText("Grid");
                TabLayout.Tab chartTab = this.TabLayout.NewTab();
                chartTab.SetText("Chart");

                // Adding the first tab makes the TabLayout select it, so Grid starts selected
                // without any ChangeView call.
                this.TabLayout.AddTab(gridTab);
                this.TabLayout.AddTab(chartTab);

                // For example, CurrentTabIndex 1 selects Chart here; the listener is not attached
                // yet, so this does not call back into the view model.
                if (ViewModel.CurrentTabIndex > 0)
                {
                    chartTab.Select();
                }

                // Attached last, so only selections made after setup reach ChangeView.
                this.TabListener = new CustomTabSelectedListener();
                this.TabListener.Fragment = this;
                this.TabLayout.SetOnTabSelectedListener(this.TabListener);
            }
        }

        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public TaxReportFragment Fragment { get; set; }

            public void OnTabReselected(TabLayout.Tab tab)
            {
            }

            public void OnTabSelected(TabLayout.Tab tab)
            {
                // Selections arriving before Fragment is set are ignored.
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
