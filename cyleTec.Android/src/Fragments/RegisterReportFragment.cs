/*
 * Shows the register report as a recycler list with register footer, item and header layouts
 * inside the tab container, plus a Grid/Chart tab strip and four toolbar items. OnViewCreated
 * creates the two tabs, selects Chart when the view model's CurrentTabIndex is non-zero, and then
 * attaches the nested listener. The listener passes tab position 0 to ChangeView(0) and any other
 * position to ChangeView(1). Each CurrentTabIndex change reported by the view model swaps the icon
 * of the View toolbar item between view and bar_chart.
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
	/// <summary>
	/// The header layout is ReportTabHeaderRegister, whereas the other tabbed report fragments use
	/// ReportTabHeader; the tab and toolbar handling is otherwise the same.
	/// </summary>
	[ImportBinding(typeof(RegisterReportBindingProvider))]
	public class RegisterReportFragment : RecyclerViewFragment<RegisterReportViewModel>
	{

        #region Constructors

        public RegisterReportFragment()
			: base()
		{
		}

        public RegisterReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion Constructors


        #region Properties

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
                return Resource.Layout.ReportRegisterFooter;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.ReportTabHeaderRegister;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.ReportRegisterItem;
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

        #endregion Properties


        #region Methods

        protected override void Initialize()
		{
			base.Initialize();

            this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Navigation;

            this.AddBarItem(new BarItem("DimensionButton", "Select Dimensions") { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("MetricButton", "Select Metrics") { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("SaveReportButton", "Saved Filters") { ShowAsAction = ShowAsAction.Never });
            // Keep this as the fourth bar item; OnViewModelPropertyChanged changes the icon of
            // menu item 3.
            this.AddBarItem(new BarItem("ViewButton", "View", Resource.Drawable.view));

            // Zero thickness on all sides removes the padding from the list appearance.
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The flag must be set before base.OnCreateView, which builds and returns the view.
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
                // A tab index of 0 restores the view drawable; any other value shows bar_chart.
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

            // A layout without a tabLayout view leaves TabLayout null, and the tabs and listener
            // are then skipped.
            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            if (this.TabLayout != null)
            {
                TabLayout.Tab gridTab = this.TabLayout.NewTab();
                gridTab.SetText("Grid");
                TabLayout.Tab chartTab = this.TabLayout.NewTab();
                chartTab.SetText("Chart");

                // The TabLayout selects the first tab added, so Grid is selected by default; no
                // listener is attached yet to react to it.
                this.TabLayout.AddTab(gridTab);
                this.TabLayout.AddTab(chartTab);

                // A non-zero CurrentTabIndex, for example 1, moves the selection to Chart before
                // the listener is attached, so the view model is not told to change view.
                if (ViewModel.CurrentTabIndex > 0)
                {
                    chartTab.Select();
                }

                // The listener is attached only after the initial selection, so only later taps
                // reach ChangeView.
                this.TabListener = new CustomTabSelectedListener();
                this.TabListener.Fragment = this;
                this.TabLayout.SetOnTabSelectedListener(this.TabListener);
            }
        }

        #endregion Methods


        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public RegisterReportFragment Fragment { get; set; }

            public void OnTabReselected(TabLayout.Tab tab)
            {
            }

            public void OnTabSelected(TabLayout.Tab tab)
            {
                if (this.Fragment != null)
                {
                    // Position 0 maps to view 0, and every other position maps to view 1; nothing
                    // happens while Fragment is null.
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
