/*
 * Shows a user report for UserReportViewModel as a recycler list with header and item rows and no
 * footer, plus Grid and Chart tabs that switch the view. Initialize adds four toolbar items ending
 * with the view toggle. OnViewCreated builds the tabs and attaches a listener that calls
 * ViewModel.ChangeView. When CurrentTabIndex changes in the view model, the toggle's icon is
 * swapped to match.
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
    [ImportBinding(typeof(cyleTec.UserReportBindingProvider))]
    public class UserReportFragment : RecyclerViewFragment<UserReportViewModel>
    {
        /// <summary>
        /// Calls the base parameterless constructor implicitly. No presenter options are configured
        /// here.
        /// </summary>
        public UserReportFragment ()
        {
        }

        public UserReportFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        #region Public Properties

        protected override bool UseBannerPresenter
        {
            get { return true; }
        }

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.UserReportHeader; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.UserReportItem; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.DashboardContent; }
        }

        /// <summary>
        /// Assigned in OnViewCreated. It is null when the inflated content has no tabLayout view.
        /// </summary>
        public TabLayout TabLayout { get; set; }

        private CustomTabSelectedListener TabListener { get; set; }

        #endregion

        /// <summary>
        /// Called after the required dependency services are set. Can be overridden if needed.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize ();

            InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Tap;
            // These three items stay in the overflow menu. ViewButton, added fourth, is the item
            // whose icon OnViewModelPropertyChanged replaces.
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
            // Initial icon is the table, matching the grid shown for CurrentTabIndex 0.
            AddBarItem(new Intersoft.Fensalix.Android.v7.BarItem(
                "ViewButton", "View", Resource.Drawable.ic_table_white_48dp));
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
        }

        public override View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            // The independent toolbar flag is applied on tablets only, ahead of the base call that
            // creates the view.
            if (this.IsTablet ())
                UseIndependentToolbar = true;

            return base.OnCreateView (inflater, container, savedInstanceState);
        }

        protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged (e);

            // Swaps the icon on the item at menu position 3. Reordering the bar items above moves
            // the icon to a different item.
            if(e.PropertyName == "CurrentTabIndex")
            {
                // 0 shows the table icon, and any other value, for example 1, shows the graph
                // icon.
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
                // Grid is added first and chart second, giving positions 0 and 1, which the
                // listener maps straight to ChangeView.
                var gridTab = TabLayout.NewTab();
                gridTab.SetText("Grid");
                var chartTab = TabLayout.NewTab ();
                chartTab.SetText ("Chart");

                TabLayout.AddTab (gridTab);
                TabLayout.AddTab (chartTab);

                // Selects the chart tab when the view model already holds a chart index. Because
                // the listener is attached afterwards, this does not trigger ChangeView.
                if (ViewModel.CurrentTabIndex > 0)
                    chartTab.Select ();

                TabListener = new CustomTabSelectedListener ();
                TabListener.Fragment = this;
                TabLayout.SetOnTabSelectedListener (TabListener);
            }        
        }

        /// <summary>
        /// Bridges Java tab events to the view model. Only OnTabSelected acts, and reselecting or
        /// leaving a tab has no effect.
        /// </summary>
        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public UserReportFragment Fragment { get; set; }

            public void OnTabReselected (TabLayout.Tab tab)
            {
                
            }

            public void OnTabSelected (TabLayout.Tab tab)
            {
                if (Fragment != null)
                {
                    // Tab position 0 gives ChangeView(0), and every other position gives
                    // ChangeView(1). Nothing happens if Fragment has not been set.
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
