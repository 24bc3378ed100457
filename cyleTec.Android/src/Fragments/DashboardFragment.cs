/*
 * Hosts the dashboard screen, which has two parts: a four-tab TabLayout and a container that is
 * swapped for a welcome panel when the active user lacks dashboard permission. Tab titles come
 * from the view model's report settings. OnViewCreated finds the layouts, applies visibility,
 * builds the tabs and attaches a CustomTabSelectedListener. That listener turns a tab selection
 * into ViewModel.UpdateData for the position matching the tab's title. The DoReselected flag lets
 * code reselect the current tab to reload data, while a user reselecting it does nothing.
 * Visibility is recomputed whenever AppViewModel.ActiveUser changes, and that subscription is
 * removed when the view model is disposed.
 */
namespace cyleTec.Android.Fragments
{
    using System;
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.v7;
    using cyleTec.ViewModels;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Support.Design.Widget;
    using System.ComponentModel;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.Hardware;
    using Resource = cyleTec.Android.Resource;

    [ImportBinding(typeof(DashboardBindingProvider))]
    public class DashboardFragment : Intersoft.Fensalix.Android.v7.Fragment<DashboardViewModel>
    {
        #region Constructors

        public DashboardFragment() : base()
        {
        }

        public DashboardFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        #endregion

        protected override bool UseBannerPresenter
        {
            get
            {
                return true;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.dashboard;
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }
        public TabLayout TabLayout { get; set; }
        private CustomTabSelectedListener TabListener { get; set; }
        /// <summary>
        /// Tab to select when the view is recreated. It is set to 0 in Initialize and replaced by
        /// ViewModel.SelectedIndex in OnRotate. Values outside 0 to 3 select nothing and leave the
        /// TabLayout's own default.
        /// </summary>
        private int SelectedTabIndex { get; set; }
        private LinearLayout ContainerLayout { get; set; }
        private LinearLayout EmptyLayout { get; set; }
        private TextView EmptyNameLabel { get; set; }

        #region Overrides

        protected override void Initialize()
        {
            base.Initialize();

            this.AddBarItem(new BarItem("RefreshButton", CommandItemType.Action));
            this.AddBarItem(new BarItem("FilterButton", CommandItemType.Reply));

            SelectedTabIndex = 0;
            // Subscribes to AppViewModel, which comes from the container rather than being owned
            // here. OnViewModelDisposed unsubscribes, otherwise AppViewModel would keep a
            // reference to this fragment.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveUser")
            {
                DetermineVisibility();
            }
        }

        /// <summary>
        /// Shows the welcome panel only when all three hold: the user lacks the "full" role,
        /// Permissions is non-empty, and Permissions has no "dashboard" substring. No active user,
        /// an empty permission string or a full-role user all show the dashboard. Example: Roles
        /// without "full" and Permissions "sales,stock" hide ContainerLayout and greet the user by
        /// FullName. The null checks cover calls made before OnViewCreated has found the views.
        /// </summary>
        void DetermineVisibility()
        {
            var permissions = "";
            var isNotFull = false;
            if (AppViewModel.ActiveUser != null)
            {
                permissions = AppViewModel.ActiveUser.Permissions;
                isNotFull = !AppViewModel.ActiveUser.Roles.Contains("full");
            }

            if ((isNotFull) && !string.IsNullOrEmpty(permissions) && !permissions.Contains("dashboard"))
            {
                if (ContainerLayout != null)
                {
                    ContainerLayout.Visibility = ViewStates.Gone;
                }

                if (EmptyLayout != null)
                {
                    if (EmptyNameLabel != null)
                    {
                        EmptyNameLabel.SetText("Welcome to cyleTec, " + AppViewModel.ActiveUser.FullName, TextView.BufferType.Normal);
                    }
                    EmptyLayout.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                if (ContainerLayout != null)
                {
                    ContainerLayout.Visibility = ViewStates.Visible;
                }

                if (EmptyLayout != null)
                {
                    EmptyLayout.Visibility = ViewStates.Gone;
                }
            }
        }

        protected override void OnViewModelDisposed()
        {
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.OnViewModelDisposed();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Rewrites the tab titles, then reselects the current tab with DoReselected raised, so
            // OnTabReselected runs Update and reloads data for that tab. The flag is dropped right
            // after, so a user tapping the already-selected tab does nothing.
            if (e.PropertyName == "UpdateTab")
            {

                GenerateTab();
                this.TabListener.DoReselected = true;
                this.TabLayout.GetTabAt(this.TabLayout.SelectedTabPosition).Select();
                this.TabListener.DoReselected = false;
            }
        }

        /// <summary>
        /// Titles the tabs from the first four entries of SelectedDashboardMode, in order, and
        /// ignores any extra entries. It does nothing unless the layout holds exactly four tabs and
        /// the list has at least four entries. Called before OnViewCreated adds the tabs, it has no
        /// effect.
        /// </summary>
        public void GenerateTab()
        {
            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            if (this.TabLayout != null && TabLayout.TabCount == 4)
            {
                    if (ViewModel.CommerceAppSettings.ReportData != null &&  ViewModel.CommerceAppSettings.ReportData.SelectedDashboardMode.Count >= 4)
                    {
                        var tab0 = this.TabLayout.GetTabAt(0);
                        var tab1 = this.TabLayout.GetTabAt(1);
                        var tab2 = this.TabLayout.GetTabAt(2);
                        var tab3 = this.TabLayout.GetTabAt(3);

                        tab0.SetText(ViewModel.CommerceAppSettings.ReportData.SelectedDashboardMode[0]);
                        tab1.SetText(ViewModel.CommerceAppSettings.ReportData.SelectedDashboardMode[1]);
                        tab2.SetText(ViewModel.CommerceAppSettings.ReportData.SelectedDashboardMode[2]);
                        tab3.SetText(ViewModel.CommerceAppSettings.ReportData.SelectedDashboardMode[3]);
                    }
                
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            EmptyNameLabel = View.FindViewById<TextView>(Resource.Id.employeeNameLabel);
            ContainerLayout = View.FindViewById<LinearLayout>(Resource.Id.containerLayout);
            EmptyLayout = View.FindViewById<LinearLayout>(Resource.Id.emptyLayout);

            DetermineVisibility();


            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            if (this.TabLayout != null)
            {
                // Exactly four tabs are created because GenerateTab fills in titles only when
                // TabCount is 4. The first AddTab selects that tab before any listener exists, so
                // no data has been loaded yet.
                var tab1 = this.TabLayout.NewTab();
                var tab2 = this.TabLayout.NewTab();
                var tab3 = this.TabLayout.NewTab();
                var tab4 = this.TabLayout.NewTab();
                this.TabLayout.AddTab(tab1);
                this.TabLayout.AddTab(tab2);
                this.TabLayout.AddTab(tab3);
                this.TabLayout.AddTab(tab4);

                GenerateTab();

                // The listener is attached only after the titles are set, because Update looks up
                // the data position by tab text.
                TabListener = new CustomTabSelectedListener();
                TabListener.Fragment = this;
                this.TabLayout.SetOnTabSelectedListener(TabListener);
               

                // DoReselected is raised because tab1 is already selected by AddTab. Selecting it
                // again counts as a reselection and would otherwise skip Update. For indices 1 to
                // 3 the change fires OnTabSelected instead.
                TabListener.DoReselected = true;
                if (this.SelectedTabIndex == 0)
                {
                    tab1.Select();
                }
                if (this.SelectedTabIndex == 1)
                {
                    tab2.Select();
                }
                if (this.SelectedTabIndex == 2)
                {
                    tab3.Select();
                }
                if (this.SelectedTabIndex == 3)
                {
                    tab4.Select();
                }
                TabListener.DoReselected = false;
            }
        }


        protected override void OnRotate()
        {
            base.OnRotate();

            this.SelectedTabIndex = this.ViewModel.SelectedIndex;
        }

        /// <summary>
        /// Detaches the listener and clears its Fragment reference. Any callback arriving later
        /// finds Fragment null, so Update returns without touching the view model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (TabLayout != null)
            {
                TabLayout.SetOnTabSelectedListener(null);
            }
            if (TabListener != null)
            {
                TabListener.Fragment = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Bridges TabLayout callbacks to the fragment's view model. Only a selection or a flagged
        /// reselection loads data; unselection is ignored.
        /// </summary>
        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {


            public ProductListViewModel ViewModel { get; set; }
            public DashboardFragment Fragment { get; set; }

            public bool DoReselected { get; set; }

            #region OnTabSelectedListener overrides

            public void OnTabReselected(TabLayout.Tab tab)
            {

                if (DoReselected)
                {
                    this.Update(tab);
                }

            }

            public void OnTabSelected(TabLayout.Tab tab)
            {
                this.Update(tab);
            }

            /// <summary>
            /// Maps the tab's displayed title, not its position, to a data index through
            /// GetPosition, so titles must match names GetPosition recognizes. Nothing happens once
            /// Fragment has been cleared.
            /// </summary>
            public void Update(TabLayout.Tab tab)
            {
                if (this.Fragment != null)
                {

                    System.GC.Collect();


                    var index = this.Fragment.ViewModel.GetPosition(tab.Text);

                    Fragment.ViewModel.UpdateData(index);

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
