/*
 * Drives the app's side drawer menu. It builds the menu entries for the running mode (kitchen
 * display, cloud kitchen or regular point of sale) from store, outlet and user settings. Each
 * entry either opens a view directly or runs one of the commands defined here. Those commands
 * handle clock-out, logout, change of user, sync, and the elevation-gated inventory, orders,
 * settings and register-shift screens. It listens to AppViewModel property changes to rebuild the
 * menu and to record the current user and clock-out state in the general settings. The constructor
 * attaches those settings and subscribes; Dispose reverses both.
 */
namespace cyleTec.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using DomainModels;
    using DomainModels.Commerce;
    using DomainModels.Core;
    using DomainModels.Inventory;
    using Infrastructure;
    using Input;
    using Intersoft.AppFramework;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.AppFramework.Identity;
    using Intersoft.AppFramework.Services;
    using Services;
    using Intersoft.Fensalix;
    using Intersoft.FensalixEx;
    using Intersoft.Fensalix.Mobile;
    using Intersoft.Fensalix.Input;
    using Intersoft.Fensalix.ViewModels;
    
    /// <summary>
    /// Items is replaced as a whole by InitializeSourceItems and GroupItems is rebuilt from it.
    /// LastSelectedItem keeps the entry that was selected before the latest change, so command
    /// entries can put the highlight back after they run.
    /// </summary>
    public class NavigationViewModel : ListViewModelBase<NavigationItem>
    {
        #region Constructors
        
        /// <summary>
        /// The GeneralSettings entity attached here is the one OnUserChanged and SaveLoginInfo edit
        /// and save, and Dispose removes it again.
        /// </summary>
        public NavigationViewModel()
        {
            EntityContainer = new EntityContainer();
            EntityContainer.AttachEntity(CommerceAppSettings.GeneralSettings);

            SyncCommand = new DelegateCommand(ExecuteSync);

            // Builds the first menu with clock-out allowed, subject to the outlet's time-clock
            // setting. It also creates every command except SyncCommand, so the items can
            // reference them.
            InitializeSourceItems(true);      
            // Dispose must remove this handler, otherwise the AppViewModel event keeps a reference
            // to this instance.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        /// <summary>
        /// Any of the three user-related properties leads to the same user refresh, menu rebuild
        /// and settings save. A profile picture change reloads only the cached image.
        /// </summary>
        async void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveUser" || e.PropertyName == "OutletSetting" || e.PropertyName == "Users") {
                OnUserChanged(AppViewModel.ActiveUser);
            }

            if (e.PropertyName == "ProfilePicture") {
                // The key format must match the one UserImage reads; a user whose UserId prints as
                // 42 maps to "user_image_42".
                var guid = "user_image_" + AppViewModel.ActiveUser.UserId.ToString();
                if (AppViewModel.ImageDictionary.ContainsKey(guid)) {
                    AppViewModel.ImageDictionary.Remove(guid);
                }

                // UserImage is raised only after the load has been awaited, so a bound view
                // re-reads it once the new picture has been stored under the same key.
                await AppViewModel.LoadPrereloadImage(AppViewModel.ActiveUser.ResolvedPhotoUrl, guid);
                OnPropertyChanged("UserImage");
            }
        }
        #endregion

        #region Properties

        public DrawerViewModel DrawerViewModel { get; set; }

        #region AccountService

        /// <summary>
        /// Resolved through GetService on each access; SaveLoginInfo reads the username and stored
        /// properties from the account it returns.
        /// </summary>
        public IAccountService AccountService
        {
            get { return GetService<IAccountService>(); }
        }

        #endregion

        #region AppViewModel

        /// <summary>
        /// Resolved from the container on every access instead of being kept in a field. Dispose
        /// therefore removes the handler from whatever instance Resolve returns at that moment.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        #endregion

        #region ClockOutCommand

        /// <summary>
        /// Recreated on each InitializeSourceItems call together with the other menu commands.
        /// </summary>
        public DelegateCommand ClockoutCommand { get; set; }

        /// <summary>
        /// Source of the store, outlet, user list and general settings that the menu layout and the
        /// clock-out state depend on; resolved on every access.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        #endregion

        #region EntityContainer

        /// <summary>
        /// Holds the GeneralSettings entity from construction until Dispose.
        /// </summary>
        EntityContainer EntityContainer { get; set; }

        #endregion

        /// <summary>
        /// Set in OnSelectedItemChanging to the outgoing entry. RestoreLastSelection puts it back
        /// after a command entry has run or been refused.
        /// </summary>
        NavigationItem LastSelectedItem { get; set; }

        #region UserImage
        /// <summary>
        /// Returns null without a user. Otherwise it returns whatever bytes the app view model
        /// holds under "user_image_" plus the user id, the same key the ProfilePicture handler
        /// refreshes.
        /// </summary>
        public byte[] UserImage
        {
            get
            {
                if (User != null) {
                    return AppViewModel.GetPreloadedImage("user_image_" + User.UserId.ToString());
                }
                return null;
            }
        }
        #endregion

        #region LoginDisplay

        /// <summary>
        /// First and last name joined by one space; a null part concatenates as empty, leaving a
        /// leading or trailing space.
        /// </summary>
        public string LoginDisplay
        {
            get
            {
                if (User != null)
                    return User.FirstName + " " + User.LastName;

                return string.Empty;
            }
        }

        #endregion

        #region OpenRegisterShiftCommand

        public DelegateCommand OpenRegisterShiftCommand { get; set; }

        #endregion

        #region OpenOrdersCommand

        public DelegateCommand OpenOrdersCommand { get; set; }

        #endregion

        #region OpenSettingCommand

        public DelegateCommand OpenSettingCommand { get; set; }

        #endregion

        #region LogoutCommand

        public DelegateCommand LogoutCommand { get; set; }

        #endregion

        #region ChangeUserCommand

        public DelegateCommand ChangeUserCommand { get; set; }

        #endregion

        #region InvenotryCommand

        public DelegateCommand InventoryCommand { get; set; }

        #endregion

        #region ProfilePhotoUrl

        /// <summary>
        /// Falls back to the bundled placeholder image name when no user is set.
        /// </summary>
        public virtual string ProfilePhotoUrl
        {
            get
            {
                if (User != null)
                {
                    return User.ResolvedPhotoUrl;
                }

                return "square_placeholder.png";
            }
        }

        #endregion

        #region RegisterUsageHistoryRepository

        /// <summary>
        /// Uses the registered repository when the container can resolve one; otherwise each access
        /// builds a new RegisterUsageHistoryRepository.
        /// </summary>
        IRegisterUsageHistoryRepository RegisterUsageHistoryRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterUsageHistoryRepository>())
                    return Container.Current.Resolve<IRegisterUsageHistoryRepository>();

                return new RegisterUsageHistoryRepository();
            }
        }

        #endregion

        #region StoreName

        /// <summary>
        /// Depends on the store settings, not on User, but it is still raised on user changes so
        /// the drawer header refreshes together.
        /// </summary>
        public string StoreName
        {
            get
            {
                if (CommerceAppSettings.Store != null)
                    return CommerceAppSettings.Store.Name;

                return string.Empty;
            }
        }

        #endregion

        #region SyncCommand

        /// <summary>
        /// Created once in the constructor, unlike the commands that InitializeSourceItems
        /// recreates.
        /// </summary>
        public DelegateCommand SyncCommand { get; set; }
        
        #endregion

        #region SynchronizationService

        ISynchronizationService SynchronizationService
        {
            get { return GetService<ISynchronizationService>(); }
        }

        #endregion

        #region User

        User _user;

        public User User
        {
            get { return _user; }
            // Assigning an equal value raises nothing. A new value raises User and every display
            // property derived from it (photo, name, image), plus StoreName.
            set
            {
                if (_user != value)
                {
                    _user = value;
                    OnPropertyChanged("User");
                    OnPropertyChanged("ProfilePhotoUrl");
                    OnPropertyChanged("LoginDisplay");
                    OnPropertyChanged("StoreName");
                    OnPropertyChanged("UserImage");
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Records the outgoing item before the change completes, then writes an activity log entry
        /// with the new title in lower case, for example "Navigate to settings".
        /// </summary>
        protected override void OnSelectedItemChanging(NavigationItem oldItem, NavigationItem newItem)
        {
            base.OnSelectedItemChanging(oldItem, newItem);
            LastSelectedItem = oldItem;
            if (newItem != null)
            {
                AddLog("Navigate to " + newItem.Title.ToLowerInvariant());
            }
        }

        /// <summary>
        /// Unsubscribes and detaches the settings entity before the base class disposes.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (AppViewModel != null) {
                AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            }
            if (CommerceAppSettings != null && CommerceAppSettings.GeneralSettings != null)
                EntityContainer.RemoveEntity(CommerceAppSettings.GeneralSettings);

            base.Dispose(isDisposing);
        }

        /// <summary>
        /// The Yes/No dialog returns the tapped index, so 0 means Yes. Whether the answer is Yes or
        /// No, the previous selection is restored at the end. When no MessagePresenter exists, the
        /// method returns before restoring.
        /// </summary>
        async void ExecuteClockOut(object parameter)
        {

            if (MessagePresenter == null)
            {
                return;
            }

            if (await MessagePresenter.ShowAsync(Resources.GetString("ClockoutNotification"),
                                                 Resources.GetString("LogoutTitle"),
                                                 new string[]
                                                 {
                                                     Resources.GetString("YesCommand"),
                                                     Resources.GetString("NoCommand")
                                                 }) == 0) {

                var user = AppViewModel.ActiveUser;
                if (user == null)
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show(Resources.GetString("NoUserClockedIn"));
                }
                else {
                    // When changing user does not require a PIN, the user is sent to the PIN input
                    // screen with elevation waiting cleared; otherwise the active user is clocked
                    // out directly.
                    if (CommerceAppSettings.StoreSettings.ChangeUserRequirePin == false) {
                        AppViewModel.WaitingUserElevation = false;
                        NavigationService.Navigate<UserPinInputViewModel>(new NavigationParameter() { NavigationMode = NavigationMode.New });

                    }
                    else {
                       await AppViewModel.ClockOut(user, false);
                    }
                    
                }
            }
            RestoreLastSelection();
        }

        /// <summary>
        /// Does nothing when no earlier selection was recorded.
        /// </summary>
        void RestoreLastSelection() {
            if (LastSelectedItem != null)
                SelectedItem = LastSelectedItem;
        }

        /// <summary>
        /// Logout passes two gates in order: open tables in restaurant mode, then pending order
        /// files. Only when both are clear does ExecuteLogoutAsync run. For example, three open
        /// tables show "...there are 3 open tables..." and stop.
        /// </summary>
        async void ExecuteLogout(object parameter)
        {
            if (this.IsRestaurant())
            {
                var Tables = await AppViewModel.GetOpenTable();

                if (Tables!= null && Tables.Count > 0) {
                    RestoreLastSelection();

                    if (MessagePresenter != null)
                        MessagePresenter.Show("Logout is not allowed while there are " + Tables.Count + " open tables. Please settle all open tables prior to logout.", "Logout Failed");
                    return;
                }
            }

            // Pending DTO files are checked first, and only then are the "order_*.pending.txt"
            // files in the settings folder counted.
            await AppViewModel.CheckPendingDtoFile();
            var files = await MobileService.LocalStorage.GetFilesAsync("order_*.pending.txt", LocalFolderKind.Settings);
            // With pending orders, logout does not happen in this call. OK pings and, if the
            // device is connected, sends the queue; the user must then choose logout again.
            if (files.Count > 0) {
                RestoreLastSelection();
                var ok = "OK";
                var cancel = "Cancel";
                var actions = new string[] { ok, cancel };
                var msg = "There are " + files.Count + " unsynced orders which need to be submitted before logout. Make sure your device is connected to Internet, then tap OK to perform sync.";
                MessagePresenter.Show(msg, Resources.GetString("Confirmation"), actions, async resultIndex => {
                    // The callback receives the tapped index and compares the label at that
                    // position with "OK", so index 0 sends and index 1 (Cancel) does nothing.
                    if (actions[resultIndex] == ok) {
                        var checkConnectivity = await AppViewModel.Ping();
                        if (!checkConnectivity) {
                                if (MessagePresenter != null)
                                    MessagePresenter.Show("Please check your connection");
                            return;
                        }
                       await AppViewModel.SendOrderDTOQueue(this);
                    }
                 
                });
                return;
            }

            await AppViewModel.ExecuteLogoutAsync(LogoutAction.Logout);
            RestoreLastSelection();
        }

        /// <summary>
        /// No elevation check here. The selection is restored before the change-user screen opens
        /// modally with a vertical slide.
        /// </summary>
        void ExecuteChangeUser(object parameter)
        {
            AppViewModel.WaitingUserElevation = false;
            var param = new NavigationParameter() 
                       { 
                           NavigationMode = NavigationMode.New,
                           EnsureNavigationContext = true,
                           ModalTransitionStyle = ModalTransitionStyle.SlideVertical
                       };
            RestoreLastSelection();
            NavigationService.Navigate(new NavigationTarget(typeof(ChangeUserViewModel), param));
        }

        /// <summary>
        /// HostViewModel is set before OpenElevation is awaited. A refusal shows a toast and stops;
        /// a grant opens inventory modally with the same slide as change user.
        /// </summary>
        async void ExecuteInventory(object parameter)
        {
            AppViewModel.HostViewModel = AppViewModel.DrawerCenterViewModel;
            if (!(await AppViewModel.OpenElevation("Open Inventory Module")))
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                return;
            }

            var param = new NavigationParameter()
            {
                NavigationMode = NavigationMode.New,
                EnsureNavigationContext = true,
                ModalTransitionStyle = ModalTransitionStyle.SlideVertical
            };
            NavigationService.Navigate(new NavigationTarget(typeof(InventoryViewModel), param));
        }

        /// <summary>
        /// Same elevation gate as inventory. On success the register shift screen opens with four
        /// platform flags: drawer navigation, a cleared navigation stack, no stack entry and
        /// fragment navigation. The same four flags are used by the other drawer screens below.
        /// </summary>
        async void ExecuteOpenRegisterShift(object parameter) {
            AppViewModel.HostViewModel = AppViewModel.DrawerCenterViewModel;
            if (!(await AppViewModel.OpenElevation("Open Register Shift"))) {
                if (ToastPresenter != null)
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                return;
            } 

            NavigationTarget item = new NavigationTarget(typeof(RegisterShiftViewModel));
            item.Parameter.AddPlatformFlag("DrawerNavigation", true);
            item.Parameter.AddPlatformFlag("ClearNavigationStack", true);
            item.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
            item.Parameter.AddPlatformFlag("FragmentNavigation", true);
            NavigationService.Navigate(item);
        }

        /// <summary>
        /// Same gate and drawer flags as the register shift screen, targeting the settings list.
        /// </summary>
        async void ExecuteOpenSetting(object parameter) {
            AppViewModel.HostViewModel = AppViewModel.DrawerCenterViewModel;
            if (!(await AppViewModel.OpenElevation("Open Setting"))) {
                if (ToastPresenter != null)
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                return;
            } 

            NavigationTarget item = new NavigationTarget(typeof(SettingsListViewModel));
            item.Parameter.AddPlatformFlag("DrawerNavigation", true);
            item.Parameter.AddPlatformFlag("ClearNavigationStack", true);
            item.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
            item.Parameter.AddPlatformFlag("FragmentNavigation", true);
            NavigationService.Navigate(item);
        }
        
        /// <summary>
        /// Same gate and drawer flags, targeting the order list.
        /// </summary>
        async void ExecuteOpenOrders(object parameter) {
            AppViewModel.HostViewModel = AppViewModel.DrawerCenterViewModel;
            if (!(await AppViewModel.OpenElevation("Open Orders"))) {
                if (ToastPresenter != null)
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                return;
            }

            NavigationTarget item = new NavigationTarget(typeof(OrderListViewModel));
            item.Parameter.AddPlatformFlag("DrawerNavigation", true);
            item.Parameter.AddPlatformFlag("ClearNavigationStack", true);
            item.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
            item.Parameter.AddPlatformFlag("FragmentNavigation", true);
            NavigationService.Navigate(item);
        }
        
       /// <summary>
       /// A failure while sending the order queue is caught and only hides the activity indicator.
       /// Full sync still runs afterwards, and restaurant or kitchen display modes also sync pooled
       /// orders and transactions.
       /// </summary>
       async void ExecuteSync(object parameter) {
            if (ToastPresenter != null)
                ToastPresenter.Show("Synchronizing");
            try {
                await AppViewModel.SendOrderDTOQueue(this);
            } catch {
                if (this !=null && ActivityPresenter != null) {
                    ActivityPresenter.Hide();
                }
            }
            await AppViewModel.SyncAll(false);
            if (this.IsRestaurant() || this.IsKitchenDisplay()) {
                await AppViewModel.SyncPooOrderAndTransaction(false);
            }
        }
        
        /// <summary>
        /// Finds the entry whose Title equals the resource string for "CheckOut" and selects it. It
        /// then adds the four drawer flags to that entry's own Target parameter and navigates to
        /// it.
        /// </summary>
        public void NavigateToCheckOut() {
            SelectedItem = Items.Where(o => o.Title == Resources.GetString("CheckOut")).FirstOrDefault();
            NavigationTarget item = new NavigationTarget();
            item = SelectedItem.Target;
            item.Parameter.AddPlatformFlag("DrawerNavigation", true);
            item.Parameter.AddPlatformFlag("ClearNavigationStack", true);
            item.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
            item.Parameter.AddPlatformFlag("FragmentNavigation", true);
            NavigationService.Navigate(item);
        }
        
        /// <summary>
        /// Unlike the checkout and payment variants, this one returns quietly when the items,
        /// resources, matching entry or navigation service are missing.
        /// </summary>
        public void NavigateToTableLayout() {
            if (Items == null || Resources == null)
                return;
            
            SelectedItem = Items.Where(o => o.Title == Resources.GetString("TableLayout")).FirstOrDefault();
            if (SelectedItem != null) {
                NavigationTarget item = new NavigationTarget();
                item = SelectedItem.Target;
                item.Parameter.AddPlatformFlag("DrawerNavigation", true);
                item.Parameter.AddPlatformFlag("ClearNavigationStack", true);
                item.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
                item.Parameter.AddPlatformFlag("FragmentNavigation", true);

                if (NavigationService != null) 
                    NavigationService.Navigate(item);
            }
        }
        
        /// <summary>
        /// The payment entry exists only when the store's POS payment setting has accept-payment
        /// enabled.
        /// </summary>
        public void NavigateToAcceptPayment() {
            SelectedItem = Items.Where(o => o.Title == Resources.GetString("CyleTecPay")).FirstOrDefault();
            NavigationTarget item = new NavigationTarget();
            item = SelectedItem.Target;
            item.Parameter.AddPlatformFlag("DrawerNavigation", true);
            item.Parameter.AddPlatformFlag("ClearNavigationStack", true); 
            item.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
            item.Parameter.AddPlatformFlag("FragmentNavigation", true);
            NavigationService.Navigate(item);
        }
        
        /// <summary>
        /// Builds the full menu for one mode, checking kitchen display first, then cloud kitchen,
        /// then point of sale. Change user appears only when more than one user exists. Settings
        /// and logout are appended in every mode. For example, point of sale mode with payment,
        /// inventory, register shift and time clock enabled and three users gives five MenuGroup
        /// entries, two SettingsGroup entries and two MenuGroup2 entries.
        /// </summary>
        private void InitializeSourceItems(bool withClockOut) {

            var outlet = CommerceAppSettings.OutletSettings;

            // A disabled time clock hides clock-out even when the caller passed true. With no
            // outlet settings, the caller's value stands.
            if (outlet != null)
            {
                if (!outlet.OutletCustomSettingModel.EnableTimeClockManagement)
                {
                    withClockOut = false;
                }
            }

            var items = new List<NavigationItem>();

            // Commands are assigned before the items are created, so each item holds the instance
            // made in this call.
            OpenOrdersCommand = new DelegateCommand(ExecuteOpenOrders);
            OpenSettingCommand = new DelegateCommand(ExecuteOpenSetting);
            OpenRegisterShiftCommand = new DelegateCommand(ExecuteOpenRegisterShift);

            LogoutCommand = new DelegateCommand(ExecuteLogout);
            ClockoutCommand = new DelegateCommand(ExecuteClockOut);
            ChangeUserCommand = new DelegateCommand(ExecuteChangeUser);
            InventoryCommand = new DelegateCommand(ExecuteInventory);


            if (this.IsKitchenDisplay()) {
                items.Add(new LocalizableNavigationItem("KitchenDisplay", "MenuGroup", typeof(KitchenDisplayViewModel)) { Image = "icon_checkout" });
                if (CommerceAppSettings.Users != null && CommerceAppSettings.Users.Count > 1)
                    items.Add(new LocalizableNavigationItem("ChangeUser", "SettingsGroup", ChangeUserCommand) { Image = "icon_changeuser" });

            }
            else if (this.IsCloudKitchen()) {
                items.Add(new NavigationItem("Checker Dashboard", "MenuGroup", typeof(CheckerDashboardViewModel)) { Image = "icon_checkout" });

                if (CommerceAppSettings.Users != null && CommerceAppSettings.Users.Count > 1)
                    items.Add(new LocalizableNavigationItem("ChangeUser", "SettingsGroup", ChangeUserCommand) { Image = "icon_changeuser" });

            } else {
                items.Add(new LocalizableNavigationItem("CheckOut", "MenuGroup", typeof(ProductListViewModel)) { Image = "icon_checkout" });

                if (CommerceAppSettings.StoreSettings != null && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.AcceptPaymentEnabled)
                    items.Add(new LocalizableNavigationItem("CyleTecPay", "MenuGroup", typeof(PosAcceptPaymentViewModel)) { Image = "cyletec" });

                if (Container.Current.Resolve<AppEcosystemListing>().InventoryModuleEnable) 
                    items.Add(new LocalizableNavigationItem("InventoryTitle", "MenuGroup", InventoryCommand) { Image = "icon_changeuser" });

                items.Add(new LocalizableNavigationItem("OrderList", "MenuGroup", OpenOrdersCommand) { Image = "icon_order" });

                if (outlet != null) {
                    if (outlet.OutletCustomSettingModel.EnableRegisterShift)
                        items.Add(new LocalizableNavigationItem("RegisterShift", "MenuGroup", OpenRegisterShiftCommand) { Image = "icon_registershift" });
                }
                if (CommerceAppSettings.Users != null && CommerceAppSettings.Users.Count > 1)
                    items.Add(new LocalizableNavigationItem("ChangeUser", "SettingsGroup", ChangeUserCommand) { Image = "icon_changeuser" });

                if (withClockOut)
                    items.Add(new LocalizableNavigationItem("ClockoutMenuItem", "SettingsGroup", ClockoutCommand) { Image = "icon_clockout" });
            }

            items.Add(new LocalizableNavigationItem("SettingsMenuItem", "MenuGroup2", OpenSettingCommand) { Image = "icon_settings" });
            items.Add(new LocalizableNavigationItem("LogoutMenuItem", "MenuGroup2", LogoutCommand) { Image = "icon_logout" });



            // GroupItems is not derived from Items automatically here, so the groups must be
            // rebuilt right after the replacement.
            Items = items;
            RefreshGroupItems();

        }

        /// <summary>
        /// A null active user leaves User unchanged; StoreName is raised again even when the
        /// assigned user is the same instance.
        /// </summary>
        internal void InitializeUser() {            
            var user = AppViewModel.ActiveUser;
            if (user != null) {
                User = user;
                OnPropertyChanged("StoreName");
            }
        }

        /// <summary>
        /// Refreshes the user each time this view model is navigated to.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            InitializeUser();
        }

        /// <summary>
        /// A null user rebuilds the menu without clock-out and records the settings as clocked out
        /// with no current user. A user rebuilds with clock-out allowed and stores its id as a
        /// string. The edits are bracketed by BeginEdit and EndEdit before the save.
        /// </summary>
        async void OnUserChanged(User parameter)
        {
            InitializeUser();
            if (parameter == null)
            {
                InitializeSourceItems(false);
            }
            else
            {
                InitializeSourceItems(true);
            }
            if (CommerceAppSettings.GeneralSettings != null) {
                CommerceAppSettings.GeneralSettings.BeginEdit();
                if (parameter == null) {
                    CommerceAppSettings.GeneralSettings.IsClockout = true;
                    CommerceAppSettings.GeneralSettings.CurrentUserId = null;
                } else {
                    CommerceAppSettings.GeneralSettings.IsClockout = false;
                    CommerceAppSettings.GeneralSettings.CurrentUserId = parameter.UserId.ToString();
                }
                CommerceAppSettings.GeneralSettings.EndEdit();
                await GetService<IUserSettingsService>().Save(CommerceAppSettings.GeneralSettings);
            }
        }

        /// <summary>
        /// LINQ GroupBy keeps groups in order of first appearance, so the point of sale menu groups
        /// as MenuGroup, SettingsGroup, then MenuGroup2.
        /// </summary>
        public override void RefreshGroupItems()
        {
            if (Items != null)
            {
                GroupItems = Items.GroupBy(o => o.Group).Select(o => new GroupItem<NavigationItem>(o)).ToList();
            }
        }

		/// <summary>
		/// Builds login info from the stored account and the register and store ids, then saves the
		/// general settings. Guid.Parse throws a FormatException when either id string is not a
		/// valid GUID. The method returns true whenever it completes.
		/// </summary>
		async Task<bool> SaveLoginInfo() {
			var account = AccountService.GetAccount();

			CommerceAppSettings.GeneralSettings.BeginEdit();
			
			var li = new LoginInfo() { 
				UserName = account.Username, 
				PasswordHash = account.GetProperty("passwordhash"), 
				Source = "app", Channel = "pos",
			    StoreName = account.GetProperty("StoreName"),
			    RegisterId = Guid.Parse(CommerceAppSettings.RegisterId),
			    StoreId = Guid.Parse(CommerceAppSettings.StoreIdFormatted),
				};

			CommerceAppSettings.GeneralSettings.LoginInfo = li;
			CommerceAppSettings.GeneralSettings.EndEdit();
			await GetService<IUserSettingsService>().Save(CommerceAppSettings.GeneralSettings);
			
			return true;
		}


        /// <summary>
        /// The given text is logged as the transaction type, with "Navigate" passed for both
        /// remaining fields.
        /// </summary>
        public void AddLog(string transactionType)
        {
            AppViewModel.AddActivityLog(transactionType, "Navigate", "Navigate");
        }

        #endregion
    }
}
