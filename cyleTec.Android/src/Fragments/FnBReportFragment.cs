/*
 * Shows a report list with header, footer and a banner presenter, plus a Grid/Chart tab strip and
 * a toolbar view toggle that both follow the view model's CurrentTabIndex. Tab taps reach
 * ViewModel.ChangeView through the nested listener, and change notifications for CurrentTabIndex
 * swap the toggle's icon. The tabs are built in OnViewCreated, once the view exists, and only when
 * the layout contains the tabs view.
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
	[ImportBinding(typeof(FnbReportBindingProvider))]
	public class FnBReportFragment : RecyclerViewFragment<FnBReportViewModel>
	{
		public FnBReportFragment() { }

		public FnBReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer) { }

		protected override bool UseBannerPresenter { get { return true; } }

		protected override int FooterLayoutId { get { return Resource.Layout.ReportListFooter; } }

		protected override int HeaderLayoutId { get { return Resource.Layout.ReportListHeader; } }

        protected override int ItemLayoutId
        {
            get { return 2131492947; }
        }

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.FnbReportPage; }
		}

		public TabLayout TabLayout { get; set; }

		CustomTabSelectedListener TabListener { get; set; }

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = ListViewInteraction.MultipleSelection;

			// The three menu-only items come first, so the view toggle is menu item index 3; the
			// icon swap below relies on that order.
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
			// The flag is set before delegating to the base, so it is already in place while the
			// base creates the view; phones keep the default.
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
				// Index 0 keeps the Grid icon; any other value, for example 1 after choosing the
				// Chart tab, shows the Chart icon.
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

				TabLayout.AddTab(tabGrid);
				TabLayout.AddTab(tabChart);

				// Brings the tab strip in line with a view model already past the first tab; the
				// listener is attached afterwards, so this selection does not call ChangeView.
				if (ViewModel.CurrentTabIndex > 0)
					tabChart.Select();

				TabListener = new CustomTabSelectedListener();
				TabListener.Fragment = this;
				TabLayout.SetOnTabSelectedListener(TabListener);
			}
		}

		/// <summary>
		/// Forwards tab selection from the Java callback to the fragment's view model; it derives
		/// from Java.Lang.Object so Android can call it through the Java interface.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public FnBReportFragment Fragment { get; set; }

			public void OnTabReselected(TabLayout.Tab tab)
			{
				
			}

			public void OnTabSelected(TabLayout.Tab tab)
			{
				if (Fragment != null)
				{
					// Position 0, the Grid tab, maps to ChangeView(0); any other position, here
					// only Chart at 1, maps to ChangeView(1).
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
