/*
 * Shows a transaction report for TransactionReportViewModel as a recycler list with header, item
 * and footer rows, and lets the user switch between grid and chart views. Initialize adds the
 * toolbar items, ending with the view toggle. OnViewCreated builds Grid and Chart tabs and
 * attaches a listener that calls ViewModel.ChangeView with 0 or 1. When the view model then raises
 * CurrentTabIndex, OnViewModelPropertyChanged swaps the toggle's icon, keeping the tabs, view
 * model and icon in step.
 */
using System;
using System.ComponentModel;
using Android.OS;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android;
using Android.Support.Design.Widget;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.TransactionReportBindingProvider))]
    public class TransactionReportFragment : RecyclerViewFragment<TransactionReportViewModel>
    {
        public TransactionReportFragment ()
        {
        }

        public TransactionReportFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        #region Public Properties

        protected override bool UseBannerPresenter
        {
            get { return true; }
        }

        protected override int FooterLayoutId
        {
            get { return Resource.Layout.TransactionReportFooterItem; }
        }

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.ReportHeader; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.TransactionReportItem; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.DashboardContent; }
        }

        /// <summary>
        /// Filled in by OnViewCreated from the tabLayout id. It stays null when the content layout
        /// has no such view.
        /// </summary>
        public TabLayout TabLayout { get; set; }

        /// <summary>
        /// Holds the listener created in OnViewCreated, which points back at this fragment through
        /// its Fragment property.
        /// </summary>
        private CustomTabSelectedListener TabListener { get; set; }

        #endregion

        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize ();

            InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Tap;
            // The first three items go to the overflow menu. Counting in the order added,
            // ViewButton is the fourth item.
            AddBarItem(new Intersoft.Fensalix.Android.v7.BarItem(
                "DimensionButton", "Select Dimensions")
            {
                ShowAsAction = global::Android.Views.ShowAsAction.Never
            });
            AddBarItem(new Intersoft.Fensalix.Android.v7.BarItem(
                "MetricButton", "Select Metrics")
            {
                ShowAsAction = global::Android.Views.ShowAsAction.Never
            });
            AddBarItem(new Intersoft.Fensalix.Android.v7.BarItem(
                "SaveReportButton", "Saved Filters")
            {
                ShowAsAction = global::Android.Views.ShowAsAction.Never
            });
            // Starts with the table icon, which matches the grid view at CurrentTabIndex 0.
            AddBarItem(new Intersoft.Fensalix.Android.v7.BarItem(
                "ViewButton", "View", Resource.Drawable.ic_table_white_48dp));
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
        }

        public override View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            // Tablets get their own toolbar. The flag is set before the base call that builds and
            // returns the view.
            if (this.IsTablet ())
                UseIndependentToolbar = true;

            return base.OnCreateView (inflater, container, savedInstanceState);
        }

        protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            // Finds the item to re-icon by fixed menu position 3. Adding, removing or reordering
            // bar items in Initialize changes which item gets the icon.
            if(e.PropertyName == "CurrentTabIndex")
            {
                // Index 0 is the grid and gets the table icon. Any other index, for example 1,
                // gets the graph icon.
                if (ViewModel.CurrentTabIndex == 0) //GridView
                    Toolbar.Menu.GetItem (3).SetIcon (Resource.Drawable.ic_table_white_48dp);
                else  //ChartView
                    Toolbar.Menu.GetItem (3).SetIcon (Resource.Drawable.ic_graph_white);
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated ();

            TabLayout = (TabLayout)View.FindViewById (Resource.Id.tabLayout);

            if(TabLayout != null)
            {
                // Tabs are added grid first, so grid has position 0 and chart position 1, the same
                // indices the listener passes to ChangeView.
                var gridTab = TabLayout.NewTab();
                gridTab.SetText("Grid");
                var chartTab = TabLayout.NewTab ();
                chartTab.SetText ("Chart");

                TabLayout.AddTab (gridTab);
                TabLayout.AddTab (chartTab);

                // Restores a chart view already chosen in the view model. This runs before the
                // listener is attached, so the selection does not call ChangeView a second time.
                if (ViewModel.CurrentTabIndex > 0)
                    chartTab.Select ();

                TabListener = new CustomTabSelectedListener ();
                TabListener.Fragment = this;

                TabLayout.SetOnTabSelectedListener (TabListener);
            }        
        }

        /// <summary>
        /// Extends Java.Lang.Object so the managed class can implement the Java tab listener
        /// interface. Reselect and unselect are empty, so tapping the current tab does nothing.
        /// </summary>
        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public TransactionReportFragment Fragment { get; set; }

            public void OnTabReselected (TabLayout.Tab tab)
            {
                
            }

            public void OnTabSelected (TabLayout.Tab tab)
            {
                if (Fragment != null)
                {
                    // Position 0 maps to view 0, and any other position, such as 1, maps to view
                    // 1. Nothing happens while Fragment is unset.
                    if (tab.Position == 0)
                        Fragment.ViewModel.ChangeView (0);
                    else
                        Fragment.ViewModel.ChangeView (1);
                }
            }

            public void OnTabUnselected (TabLayout.Tab tab)
            {
                
            }
        }
    }
}
