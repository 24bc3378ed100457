/*
 * Shows the order sales report with sales item and footer layouts, a banner presenter, and a
 * Grid/Chart tab strip that follows the view model's CurrentTabIndex. Tab selection reaches
 * ViewModel.ChangeView through the nested listener, and CurrentTabIndex change notifications
 * update the toolbar view toggle's icon. The tab strip is built in OnViewCreated, only if the
 * layout has a tabs view.
 */
using System;
using Android.OS;
using Android.Views;
using Android.App;
using System.ComponentModel;

using Android.Support.Design.Widget;

using cyleTec.ViewModels;
using cyleTec.DomainModels.Models;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System.Linq;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(OrderSalesReportBindingProvider))]
	public class OrderSalesReportFragment : RecyclerViewFragment<OrderSalesReportViewModel>
	{
		public OrderSalesReportFragment() { }

		public OrderSalesReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer) { }

		protected override bool UseBannerPresenter { get { return true; } }

		protected override int FooterLayoutId { get { return Resource.Layout.ReportSalesListFooter; } }

		protected override int HeaderLayoutId { get { return Resource.Layout.ReportListHeader; } }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ReportSalesListItem; }
        }

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.FnbReportPage; }
		}

		public TabLayout TabLayout { get; set; }

		/// <summary>
		/// Set in OnViewCreated when tabs exist; stays null otherwise.
		/// </summary>
		CustomTabSelectedListener TabListener { get; set; }

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = ListViewInteraction.MultipleSelection;

			// Three menu-only items come before the view toggle, which keeps the toggle at menu
			// index 3 as the icon update expects.
			AddBarItem(new BarItem("DimensionButton", "Select Dimensions") {
				ShowAsAction = global::Android.Views.ShowAsAction.Never
			});
			AddBarItem(new BarItem("MetricButton", "Select Metrics") {
				ShowAsAction = global::Android.Views.ShowAsAction.Never
			});
			AddBarItem(new BarItem("SaveReportButton", "Saved Filters") {
				ShowAsAction = global::Android.Views.ShowAsAction.Never
			});
			AddBarItem(new BarItem("ViewButton", "View", Resource.Drawable.Grid));

			Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Tablets use a separate toolbar; the flag is set before the base creates the view so
			// it is already in place.
			if (this.IsTablet())
			{
				UseIndependentToolbar = true;
			}

			return base.OnCreateView(inflater, container, savedInstanceState);
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);

			if(e.PropertyName == "CurrentTabIndex")
			{
				// CurrentTabIndex 0 gives the Grid icon; 1, or any other non-zero value, gives the
				// Chart icon.
				if (this.ViewModel.CurrentTabIndex == 0)
					this.Toolbar.Menu.GetItem(3).SetIcon(Resource.Drawable.Grid);
				else
					this.Toolbar.Menu.GetItem(3).SetIcon(Resource.Drawable.Chart);
			}
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			TabLayout = (TabLayout)View.FindViewById(Resource.Id.tabs);

			if (TabLayout != null)
			{
				var tabGrid = TabLayout.NewTab();
				tabGrid.SetText("Grid");

				var tabChart = TabLayout.NewTab();
				tabChart.SetText("Chart");

				// Adding Grid before Chart fixes their positions at 0 and 1, which the listener
				// maps to ChangeView.
				TabLayout.AddTab(tabGrid);
				TabLayout.AddTab(tabChart);

				// Selects Chart when the view model is already past the first tab; the listener is
				// set only after this, so ChangeView is not called here.
				if (ViewModel.CurrentTabIndex > 0)
					tabChart.Select();

				TabListener = new CustomTabSelectedListener();
				TabListener.Fragment = this;
				TabLayout.SetOnTabSelectedListener(TabListener);
			}
		}

		/// <summary>
		/// Passes Android tab callbacks, delivered through the Java interface, to the fragment's
		/// view model.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public OrderSalesReportFragment Fragment { get; set; }

			public void OnTabReselected(TabLayout.Tab tab)
			{
				
			}

			public void OnTabSelected(TabLayout.Tab tab)
			{
				// Without a fragment set, a tab tap has no effect.
				if (Fragment != null)
				{
					// Position 0 calls ChangeView(0); any other position calls ChangeView(1).
					if (tab.Position == 0)
						Fragment.ViewModel.ChangeView(0);
					else
						Fragment.ViewModel.ChangeView(1);
				}
			}

			public void OnTabUnselected(TabLayout.Tab tab)
			{

			}
		}
	}
}
