/*
 * Drives the owner's side menu and its header. It builds the menu items from the active user's
 * permissions and the platform, and exposes the store name, user name, photo and selected outlet
 * for binding. It listens to AppViewModel's PropertyChanged: "ActiveUser" rebuilds the items and
 * refreshes the user bindings, and "ChangeStore" refreshes the store bindings. Navigated decides
 * whether Change Store is shown and loads the user's outlet group. That group both shows the
 * outlet button and narrows the outlet query behind the Select Outlet dialog. Changing store runs
 * the dialog, then ExecuteLogin, then ChangeStoreAccount, whose sync subscription lets
 * OnDataSynchronized finish the switch once the synchronization queue is empty.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.ViewModels;
using System.ComponentModel;
using System.Text;
using System.Net.NetworkInformation;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Identity;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.UI.Services;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.AppFramework.Identity;

namespace cyleTec.ViewModels
{
    public class OwnerNavigationListViewModel : ListViewModelBase<NavigationItem>
    {
        /// <summary>
        /// Falls back to "All Outlets" when there is no report data or no outlet name has been
        /// chosen yet.
        /// </summary>
        public string OutletText
        {
            get
            {
                if (AppViewModel.CommerceAppSettings.ReportData != null && !String.IsNullOrEmpty(AppViewModel.CommerceAppSettings.ReportData.SelectedOutletName))
                {
                    return AppViewModel.CommerceAppSettings.ReportData.SelectedOutletName;
                }
                return "All Outlets";
            }
        }
        /// <summary>
        /// True only with an active user who either has no outlet assigned or belongs to a
        /// non-empty outlet group. A user tied to a single outlet with no group gets no button.
        /// ExecuteSelectOutlet repeats this test, so change both together.
        /// </summary>
        public bool OutletButtonVisible
        {
            get
            {
                if (this.AppViewModel.ActiveUser != null)
                {
                    if (!AppViewModel.ActiveUser.OutletId.HasValue || String.IsNullOrEmpty(AppViewModel.ActiveUser.OutletId.ToString()) || (OutletGroupIds != null && OutletGroupIds.Any()))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Resolved from the container on every read rather than held in a field.
        /// </summary>
        public AppViewModel AppViewModel 
        { 
            get 
            { 
                return Container.Current.Resolve<AppViewModel>(); 
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public string StoreName 
        { 
            get 
            {
                if (CommerceAppSettings.Store != null)
                {
                    return CommerceAppSettings.Store.Name;
                }

                return String.Empty;
            } 
        }

        public string LoginDisplay 
        { 
            get 
            {
                if (AppViewModel.ActiveUser != null)
                {
                    return AppViewModel.ActiveUser.FirstName + " " + AppViewModel.ActiveUser.LastName;
                }
                
                return "";
            } 
        }

        /// <summary>
        /// The preloaded image is looked up by "user_image_" plus the user id, so user 42 gives the
        /// key "user_image_42". Without an active user the result is null.
        /// </summary>
        public byte[] UserImage
        {
            get 
            {
                if (AppViewModel != null && AppViewModel.ActiveUser != null)
                {
                    return AppViewModel.GetPreloadedImage("user_image_" + AppViewModel.ActiveUser.UserId);
                } 
                return null;
            }
        }
        /// <summary>
        /// Without an active user the bundled placeholder image name is returned.
        /// </summary>
        public string UserImageUrl { get { return AppViewModel.ActiveUser != null ? AppViewModel.ActiveUser.ResolvedPhotoUrl : "square_placeholder.png" ; } }

        public DelegateCommand LogoutCommand { get; set; }
        public DelegateCommand ShowContactUsCommand { get; set; }

        /// <summary>
        /// The item selected before the latest change, kept by OnSelectedItemChanging so that
        /// logout can restore the highlight.
        /// </summary>
        private NavigationItem LastSelectedItem { get; set; }

        private bool _changeStoreVisible;
        public DelegateCommand ChangeStoreCommand { get; set; }
        public DelegateCommand SelectOutletCommand { get; set; }

        public bool ChangeStoreVisible
        {
            get { return _changeStoreVisible; }
            set
            {
                if (_changeStoreVisible != value)
                {
                    _changeStoreVisible = value;
                    OnPropertyChanged("ChangeStoreVisible");
                }
            }
        }

        public CommerceAppSettings CommerceAppSetting
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public IAccountService AccountService
        {
            get
            {
                return this.GetService<IAccountService>();
            }
        }

        /// <summary>
        /// The commands are created before InitializeSourceItems because the Contact Us and Logout
        /// items are built around them.
        /// </summary>
        public OwnerNavigationListViewModel()
            : base()
        {
            SelectOutletCommand = new DelegateCommand(ExecuteSelectOutlet);
            ChangeStoreCommand = new DelegateCommand(ExecuteChangeStore);
            ShowContactUsCommand = new DelegateCommand(ExecuteShowContactUs);
            LogoutCommand = new DelegateCommand(ExecuteLogout);

            InitializeSourceItems();
            // This subscription is removed again in Dispose.
            this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The menu depends on the user's permissions, so a new user rebuilds the items as well
            // as the header bindings.
            if (e.PropertyName == "ActiveUser")
            {
                this.OnPropertyChanged("OutletButtonVisible");
                this.OnPropertyChanged("LoginDisplay");
                this.OnPropertyChanged("UserImage");
                this.OnPropertyChanged("UserImageUrl");
                this.InitializeSourceItems();
            }
            else if (e.PropertyName == "ChangeStore")
            {
                this.DetermineChangeStoreVisibility();
                this.OnPropertyChanged("StoreName");
                this.OnPropertyChanged("LoginDisplay");
                this.OnPropertyChanged("UserImage");
                this.OnPropertyChanged("UserImageUrl");
            }
        }

        /// <summary>
        /// Stays null until GetOutletGroup finds at least one outlet in the user's group.
        /// </summary>
        public List<Guid> OutletGroupIds { get; set; }

        /// <summary>
        /// Runs as async void, so Navigated does not wait for it; the result arrives later and is
        /// announced through OutletButtonVisible. Any exception is ignored and OutletGroupIds keeps
        /// its previous value. An empty or missing list also leaves it unchanged.
        /// </summary>
        public async void GetOutletGroup()
        {
            try
            {
                UsersOutletData outlet = new UsersOutletData();
                outlet = await Container.Current.Resolve<IDashboardReportRepository>().GetOutletGroup();
                
                if (outlet != null && outlet.OutletId != null && outlet.OutletId.Any())
                {
                    OutletGroupIds = outlet.OutletId.ToList();
                    this.OnPropertyChanged("OutletButtonVisible");
                }
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// Builds the query as IsDeleted = false and IsActive = true. When group ids exist, it adds
        /// a composite that ORs OutletId against each id. For example, the group {A, B} yields
        /// active, undeleted outlets with OutletId A or B. Without group ids, every active outlet
        /// is returned.
        /// </summary>
        public async Task<List<Outlet>> GetOutlets()
        {
            SelectParameter selectParameter = new SelectParameter();
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));
            
            if (OutletGroupIds != null && OutletGroupIds.Any())
            {
                CompositeFilterDescriptor outletGroupFilterDescriptor = new CompositeFilterDescriptor() { LogicalOperator=FilterCompositionLogicalOperator.Or};
                foreach (var outlet in OutletGroupIds)
                {
                    outletGroupFilterDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, outlet));
                }
                selectParameter.QueryDescriptor.FilterDescriptors.Add(outletGroupFilterDescriptor);
            }

            return (await Container.Current.Resolve<IOutletRepository>().GetAllAsync(selectParameter)).Items.ToList();
        }

        /// <summary>
        /// Does nothing unless the same visibility test as OutletButtonVisible passes.
        /// </summary>
        public async void ExecuteSelectOutlet(object parameter)
        {
            /*outlet dialog*/
            if (this.AppViewModel.ActiveUser != null)
            {
                if (!AppViewModel.ActiveUser.OutletId.HasValue || String.IsNullOrEmpty(AppViewModel.ActiveUser.OutletId.ToString()) || (OutletGroupIds != null && OutletGroupIds.Any()))
                {
                    List<Outlet> outlets = new List<Outlet>();
                    // A failed query leaves the empty list, so the method returns below without
                    // opening the dialog.
                    try
                    {
                        outlets = await GetOutlets();
                    }
                    catch
                    {

                    }

                    if (outlets.Count == 0)
                    {
                        return;
                    }

                    // Cleared before the dialog opens, so it starts out false for this selection.
                    AppViewModel.OkButtonSelectedInOutletList = false;

                    DialogPresenter.Show<OutletListViewModel>(new NavigationParameter(outlets),
                    new DialogOptions("Select Outlet") { HideButtons = false },
                                async (dialogResult) =>
                                {
                                    if (dialogResult.Button == DialogButton.OK)
                                    {
                                        var viewModel = (OutletListViewModel)dialogResult.ViewModel;

                                        if (viewModel.SelectedItem != null)
                                        {
                                            // ReportData is attached to a new EntityContainer and
                                            // changed between BeginEdit and EndEdit before it is
                                            // saved.
                                            new EntityContainer().AttachEntity(AppViewModel.CommerceAppSettings.ReportData);
                                            AppViewModel.CommerceAppSettings.ReportData.BeginEdit();
                                            AppViewModel.CommerceAppSettings.ReportData.SelectedOutletId = viewModel.SelectedItem.OutletId;
                                            AppViewModel.CommerceAppSettings.ReportData.SelectedOutletName = viewModel.SelectedItem.Name;
                                            AppViewModel.CommerceAppSettings.ReportData.EndEdit();

                                            OnPropertyChanged("OutletText");

                                            // After the outlet text refreshes, AppViewModel
                                            // announces "ChangeOutlet" and marks the dashboard
                                            // data as not loaded. The selection is then saved
                                            // through the user settings service.
                                            AppViewModel.RaisePropertyChange("ChangeOutlet");
                                            AppViewModel.DashboardDataLoaded = false;
                                            await GetService<IUserSettingsService>().Save(AppViewModel.CommerceAppSettings.ReportData);
                                        }
                                    }
                                });
                }
            }
        }

        /// <summary>
        /// Highlights the item titled "Notifications" (null if absent) and navigates there through
        /// the drawer, clearing the stack and not adding this step to it.
        /// </summary>
        public void NavigateToNotification()
        {
            SelectedItem = Items.Where(o => o.Title == "Notifications").FirstOrDefault();
            var target = new NavigationTarget(typeof(NotificationViewModel));
            target.Parameter.AddPlatformFlag("DrawerNavigation", true);
            target.Parameter.AddPlatformFlag("ClearNavigationStack", true);
            target.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
            target.Parameter.AddPlatformFlag("FragmentNavigation", true);
            this.NavigationService.Navigate(target);
        }

        /// <summary>
        /// Change Store is shown only when the store account lists more than one store; a null
        /// account or store list hides it.
        /// </summary>
        void DetermineChangeStoreVisibility()
        {
            if (CommerceAppSettings.StoreAccount != null
                && CommerceAppSettings.StoreAccount.Stores != null
                && CommerceAppSettings.StoreAccount.Stores.Count > 1)
            {
                ChangeStoreVisible = true;
            }
            else
            {
                ChangeStoreVisible = false;
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            // The base handling runs first, then the store visibility is set and the outlet group
            // is fetched without waiting.
            base.Navigated(parameter);

            DetermineChangeStoreVisibility();
            GetOutletGroup();
        }

        public void ExecuteChangeStore(object parameter)
        {
            // The current store's Id is captured before the dialog and compared with the value the
            // dialog returns. Equal values show a toast instead of switching.
            string lastSelectedItem = CommerceAppSettings.Store.Id;
            DialogPresenter.Show<ChangeStoreViewModel>(new NavigationParameter(), new DialogOptions("Change Store"), (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (ChangeStoreViewModel)dialogResult.ViewModel;
                    if (viewModel.SelectedItem != null)
                    {
                        if (viewModel.SelectedItem != lastSelectedItem)
                        {
                            // Every store whose "StoreName" entry equals the chosen value gets an
                            // Account, built from the current username and this service's id, and
                            // is passed to ExecuteLogin.
                            foreach (var selectedStore in CommerceAppSetting.StoreAccount.Stores)
                            {
                                if (selectedStore["StoreName"].ToString() == viewModel.SelectedItem)
                                {
                                    var account = new Account(CommerceAppSetting.Account.Username, this.AccountService.AccountServiceId, selectedStore);
                                    ExecuteLogin(account);
                                }
                            }
                        }
                        else
                        {
                            this.ToastPresenter.Show("You select the same store");
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Resets IsNavigatedToDrawer so OnDataSynchronized will act. It subscribes before the
        /// store change starts, so no sync completion is missed. The large activity indicator stays
        /// up until OnDataSynchronized hides it.
        /// </summary>
        private async void ChangeStoreAccount(Account account)
        {
            IsNavigatedToDrawer = false;
            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            this.ActivityPresenter.Show(Resources.GetString("ImportStore"), ActivityStyle.Large);
            await AppViewModel.ExecuteChangeStore(account);
        }

        /// <summary>
        /// Login info is saved first. Only a successful login goes on to the store switch. The "as"
        /// cast gives null for an account that is not an Account.
        /// </summary>
        async public void ExecuteLogin(IAccount account)
        {
            await AppViewModel.SaveLoginInfo();
            if (await AppViewModel.ExecuteLogin(account,this))
            {
                ChangeStoreAccount(account as Account);
            }
        }

        /// <summary>
        /// False while a store change is pending; OnDataSynchronized sets it once settings load,
        /// after which later sync events are ignored.
        /// </summary>
        public bool IsNavigatedToDrawer
        {
            get;set;
        }

        /// <summary>
        /// Called for every synchronized event, but it only acts once the queue is null or empty.
        /// It then unsubscribes, hides the indicator and reloads settings.
        /// </summary>
        protected virtual async void OnDataSynchronized(ISynchronizationResult context)
        {
            
            if (!IsNavigatedToDrawer)
            {
                var syncService = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
                if (syncService != null)
                {
                    if (syncService.SynchronizationQueue == null || syncService.SynchronizationQueue.Count == 0)
                    {
                        EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
                        this.ActivityPresenter.Hide();

                        var loadSettingsViewModel = new AdminAppLoadSettingsViewModel();
                        try
                        {
                            // On success the flag is set, so later events are ignored. On failure
                            // login info is saved instead and the flag stays false.
                            await loadSettingsViewModel.LoadSettings(false);

                            if (!IsNavigatedToDrawer)
                            {
                                IsNavigatedToDrawer = true;
                            }
                        }
                        catch
                        {
                            await AppViewModel.SaveLoginInfo();
                        }


                        // Restoring the user and raising "ChangeStore" send
                        // AppViewModel_PropertyChanged through the store branch, so StoreName is
                        // current before the toast reads it.
                        await AppViewModel.RestoreLastActiveUser();
                        AppViewModel.RaisePropertyChange("ChangeStore");
                        this.ToastPresenter.Show("Your store changed to " + StoreName);
                        EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
                        if (this.ActivityPresenter != null)
                        {
                            this.ActivityPresenter.Hide();
                        }
                    }
                }
            }
        }

        protected override void OnSelectedItemChanging(NavigationItem oldItem, NavigationItem newItem)
        {
            base.OnSelectedItemChanging(oldItem, newItem);
            // Records the outgoing item before the selection changes, for RestoreLastSelection.
            LastSelectedItem = oldItem;
        }

        private void RestoreLastSelection()
        {
            // With no earlier selection the current selection is left as it is.
            if (LastSelectedItem != null)
                SelectedItem = LastSelectedItem;
        }

        private void ExecuteShowContactUs(object parameter)
        {
            // The view is told to show contact details through a "ShowContactUs" property-change
            // notification. The menu selection is then cleared so the item does not stay
            // highlighted.
            this.OnPropertyChanged("ShowContactUs");
            SelectedItem = null;
        }

        private async void ExecuteLogout(object parameter)
        {
            // After logout completes, the previously selected item is selected again.
            await AppViewModel.ExecuteLogoutAsync(LogoutAction.Logout);
            
            RestoreLastSelection();
        }

        protected override void Dispose(bool isDisposing)
        {
            // Unhooks from the container-held AppViewModel before base disposal.
            this.AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// The menu order is Dashboard, Notifications, Orders, Reports and Settings, then Contact
        /// Us and Logout. Orders is added when permissions are empty, including when there is no
        /// user, or when the permission string contains "orders" as a substring. Contact Us appears
        /// only on iOS.
        /// </summary>
        private void InitializeSourceItems()
        {
            List<NavigationItem> result = new List<NavigationItem>();
            string permission = "";

            if (this.AppViewModel.ActiveUser != null)
            {
                permission = this.AppViewModel.ActiveUser.Permissions;
            }

            result.Add(new NavigationItem("Dashboard", new NavigationTarget(typeof(DashboardViewModel))) { Image = "menudashboard" });
            result.Add(new NavigationItem("Notifications", new NavigationTarget(typeof(NotificationViewModel))) { Image= "menunotif" });
            if (String.IsNullOrEmpty(permission) || permission.Contains("orders"))
            {
                result.Add(new NavigationItem("Orders", new NavigationTarget(typeof(OrderListViewModel))) { Image="menuorder" });
            }
            result.Add(new NavigationItem("Reports", new NavigationTarget(typeof(ReportListViewModel))) { Image= "menureport" });
            result.Add(new NavigationItem("Settings", new NavigationTarget(typeof(OwnerSettingListViewModel))) { Image= "menusetting" });

            if (this.Context.Platform.OperatingSystem == OSKind.iOS)
            {
                result.Add(new NavigationItem("Contact Us", "", ShowContactUsCommand) { Image = "menucontact" });
            }
            // Logout's title comes from the resource key "LogoutMenuItem" and it runs
            // LogoutCommand instead of navigating.
            result.Add(new LocalizableNavigationItem("LogoutMenuItem", "", LogoutCommand) { Image= "icon_logout" });

            // Both SourceItems and Items point to the same list.
            SourceItems = result;
            Items = result;
        }
    }
}
