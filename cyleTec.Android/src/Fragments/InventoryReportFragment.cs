/*
 * Shows the inventory report with the import-operation item and footer layouts inside the report
 * page layout, a banner presenter, and a Grid/Chart tab strip tied to the view model's
 * CurrentTabIndex. Selecting a tab calls ViewModel.ChangeView through the nested listener, and the
 * resulting CurrentTabIndex change updates the toolbar view toggle's icon. Tabs and the listener
 * exist only after OnViewCreated and only when the layout has a tabs view.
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
	[ImportBinding(typeof(InventoryReportBindingProvider))]
	public class InventoryReportFragment : RecyclerViewFragment<InventoryReportViewModel>
	{
		public InventoryReportFragment() { }

		public InventoryReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer) { }

		protected override bool UseBannerPresenter { get { return true; } }

		protected override int FooterLayoutId { get { return Resource.Layout.ImportOperationListFooter; } }

		protected override int HeaderLayoutId
		{
			get { return Resource.Layout.ReportListHeader; }
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.ImportOperationListItem; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.FnbReportPage; }
		}

		public TabLayout TabLayout { get; set; }

		/// <summary>
		/// Keeps the listener made in OnViewCreated; it stays null when the layout has no tabs
		/// view.
		/// </summary>
		CustomTabSelectedListener TabListener { get; set; }

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = ListViewInteraction.MultipleSelection;

			// The order of the menu items matters: the view toggle must stay at menu index 3 for
			// the icon change below.
			AddBarItem(new BarItem("DimensionButton", "Select Dimensions")
			{
				ShowAsAction = global::Android.Views.ShowAsAction.Never
			});
			AddBarItem(new BarItem("MetricButton", "Select Metrics")
			{
				ShowAsAction = global::Android.Views.ShowAsAction.Never
			});
			AddBarItem(new BarItem("SaveReportButton", "Saved Filters")
			{
				ShowAsAction = global::Android.Views.ShowAsAction.Never
			});
			AddBarItem(new BarItem("ViewButton", "View", Resource.Drawable.Grid));

			Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// On tablets the fragment gets its own toolbar; this is set before the base creates
			// the view.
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
				// For example, CurrentTabIndex 0 shows the Grid icon, while 1 or any other
				// non-zero value shows the Chart icon.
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

				// Grid is added first and Chart second, so tab positions 0 and 1 match the values
				// passed to ChangeView.
				TabLayout.AddTab(tabGrid);
				TabLayout.AddTab(tabChart);

				// Preselects Chart when the view model is already past index 0; since the listener
				// is attached only afterwards, this does not call ChangeView.
				if (ViewModel.CurrentTabIndex > 0)
					tabChart.Select();

				TabListener = new CustomTabSelectedListener();
				TabListener.Fragment = this;
				TabLayout.SetOnTabSelectedListener(TabListener);
			}
		}

		/// <summary>
		/// Receives Android tab callbacks as a Java.Lang.Object subclass and passes tab changes to
		/// the fragment's view model; it does nothing while Fragment is null.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public InventoryReportFragment Fragment { get; set; }

			public void OnTabReselected(TabLayout.Tab tab)
			{

			}

			public void OnTabSelected(TabLayout.Tab tab)
			{
				if (Fragment != null)
				{
					// Tab 0 switches to view 0; every other tab position switches to view 1.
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
