/*
 * Shows bundles in a grid under a tab strip of bundle groups, where picking a tab loads that
 * group's bundles. The view model drives the tabs through property-change notifications:
 * "UpdateTab" rebuilds the strip from BundleGroups and "NextTab" advances to the following group.
 * Tab selection flows back through the nested listener, which calls LoadBundle with the tab's
 * position, so tab order must match the order of BundleGroups. The listener is attached once the
 * view exists and is detached and released on disposal.
 */
using Android.App;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android.v7.ViewModels;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using System;
using System.Linq;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the Bundle List Fragment
    /// </summary>
    [ImportBinding(typeof(BundleListBindingProvider))]
    public class BundleListFragment
        : GridViewFragment<BundleListViewModel>
    {
        /// <summary>
        /// Caches the device-kind check; it stays null until IsPhone is first read.
        /// </summary>
        private bool? _isPhone;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BundleListFragment class
        /// </summary>
        public BundleListFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public BundleListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        protected override int EmptyViewContainerId
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Queries the device kind only on first read and reuses the cached answer for the life of
        /// the fragment.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        #endregion

        #region Properties

        public TabLayout TabLayout { get; set; }

        /// <summary>
        /// Gets or sets the listener that handles tab selection.
        /// </summary>
        public CustomTabSelectedListener TabListener { get; set; }

        #endregion

        #region Overrides

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_grid_view; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.item_bundle; }
        }
        private void GenerateTabItems()
        {
            // Does nothing unless the tab layout and view model exist and there is at least one
            // group, so an empty group list leaves any existing tabs in place.
            if (this.TabLayout != null && this.ViewModel != null &&
                this.ViewModel.BundleGroups != null && this.ViewModel.BundleGroups.Count > 0)
            {
                this.TabLayout.RemoveAllTabs();

                TabLayout.Tab firstTab = null;
                foreach (string bundlGroup in this.ViewModel.BundleGroups)
                {
                    var t = this.TabLayout.NewTab();

                    t.SetText(bundlGroup);
                    // Tabs are added unselected, so building the strip fires no selection; only
                    // the explicit select below triggers a load.
                    this.TabLayout.AddTab(t, false);
                }

                // Tab 0 is taken here, and selecting it runs the listener, so rebuilding the tabs
                // also loads the bundles at position 0.
                if (firstTab == null)
                    firstTab = this.TabLayout.GetTabAt(0);

                if (firstTab != null)
                    firstTab.Select();
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // The content layout must contain a view with id tabLayout, because the listener is
            // attached to it without a null check.
            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);

            // The listener holds references to this fragment and its view model; Dispose clears
            // both.
            this.TabListener = new CustomTabSelectedListener
            {
                Fragment = this,
                ViewModel = this.ViewModel,
            };

            this.TabLayout.SetOnTabSelectedListener(this.TabListener);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // The listener is detached and its references cleared before it is disposed, which
            // breaks the links from the Java-side listener back to the managed fragment and view
            // model.
            if (TabLayout != null)
            {
                TabLayout.SetOnTabSelectedListener(null);
            }

            if (this.TabListener != null)
            {
                this.TabListener.Fragment = null;
                this.TabListener.ViewModel = null;

                this.TabListener.Dispose();
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.SelectMultiple;
            this.ChoiceInputMode = ChoiceInputMode.DismissOnSelect;

            this.Orientation = (int)global::Android.Widget.Orientation.Vertical;

            // Non-phone devices get 4 columns and phones get 3.
            if (!IsPhone)
            {
                this.ColumnSize = 4;
            }
            else
            {
                this.ColumnSize = 3;
            }

            this.ItemOffset = 0;
            this.Appearance.Padding = new Thickness(4, 8, 4, 8);
        }

        #endregion

        #region View Model Overrides

        /// <summary>
        /// Override it to handle ViewModel's properties change event.
        /// </summary>
        /// <param name="e">Holds the property that changed.</param>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "UpdateTab")
            {
                GenerateTabItems();
            }
            // Moves to the tab after CurrentGroupIndex when one exists. With 3 tabs and
            // CurrentGroupIndex 1, tab 2 is selected and its bundles load. With CurrentGroupIndex
            // 2, the check 3 > 3 fails and the selection stays on the last tab.
            if(e.PropertyName == "NextTab")
            {
                if(TabLayout.TabCount > this.ViewModel.CurrentGroupIndex + 1)
                { 
                TabLayout.GetTabAt(this.ViewModel.CurrentGroupIndex + 1).Select();
                }
            }
        }

        #endregion

        #region Nested Classes

        public class CustomTabSelectedListener
            : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            #region Properties

            public BundleListViewModel ViewModel { get; set; }

            public BundleListFragment Fragment { get; set; }

            #endregion

            #region TabLayout.IOnTabSelectedListener Members

            /// <summary>
            /// Reselecting the current tab does not reload its bundles.
            /// </summary>
            public void OnTabReselected(TabLayout.Tab tab)
            {

            }

            /// <summary>
            /// The tab position is used as the group index passed to LoadBundle; nothing happens
            /// once Dispose has cleared the view model reference.
            /// </summary>
            public void OnTabSelected(TabLayout.Tab tab)
            {
                if (this.ViewModel != null)
                {
                    this.ViewModel.LoadBundle(tab.Position);
                        
                }
            }

            public void OnTabUnselected(TabLayout.Tab tab)
            {

            }
            #endregion
        }

        #endregion
    }
}
