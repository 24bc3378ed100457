// Members of AppViewModel for the session (login, logout, users, elevation), the store and general settings,
// synchronization and the order DTO queue, the point-of-sale / point-of-order / kitchen-display links and servers,
// and corrupt-data handling, that the other pieces use. Login and users go through 035's repositories and the
// framework's account and user services, the POS/POO/KD links through the framework's socket service (as the
// pieces beside them do).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Services;
using cyleTec.Infrastructure;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.Services;
using Container = Intersoft.AppFramework.Container;
using IUserRepository = cyleTec.DomainModels.Commerce.IUserRepository;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        /// <summary>The two values of GeneralSetting.HttpMode (ToolsViewModel, CyleTecRestClient).</summary>
        public const string HTTP = "http";
        public const string HTTPS = "https";

        /// <summary>Order DTOs the cloud did not take wait in files of this name (NavigationViewModel, PeripheralStatusListViewModel).</summary>
        internal const string PENDING_DTO_FILE_PATTERN = "order_*.pending.txt";

        private bool _isConnectedToInternet = true;
        private bool _commandBarVisible;
        private List<IEntity> _entitiesInScope = new List<IEntity>();
        private bool _isSendingDtoQueue;

        /// <summary>
        /// The device lists start empty. CommerceAppSettings is taken from the container on first use (the app
        /// services create the app view model before they register the settings).
        /// </summary>
        public AppViewModel()
        {
            _peripherals = new Dictionary<string, IEntity>();
            _deviceConnections = new Dictionary<PeripheralDevice, DeviceConnection>();
            _pointOfOrderDevices = new List<PeripheralDevice>();
            PooLocalDataRepository = new PooLocalDataRepository();
        }

        #region Services and repositories

        public IAccountService AccountService
        {
            get { return GetService<IAccountService>(); }
        }

        /// <summary>Gives the session's current user (ExecutePrintRegisterShift reads AppManager.CurrentUser).</summary>
        internal AppViewModel AppManager
        {
            get { return this; }
        }

        /// <summary>The user signed in at the register: the active user.</summary>
        public User CurrentUser
        {
            get { return ActiveUser; }
        }

        public IUserRepository UserRepository
        {
            get
            {
                if (Container.Current.CanResolve<IUserRepository>())
                    return Container.Current.Resolve<IUserRepository>();
                return new UserRepository(null);
            }
        }

        public IStoreRepository StoreRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStoreRepository>())
                    return Container.Current.Resolve<IStoreRepository>();
                return new StoreRepository(null);
            }
        }

        public IStoreSettingRepository StoreSettingRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStoreSettingRepository>())
                    return Container.Current.Resolve<IStoreSettingRepository>();
                return new StoreSettingRepository(null);
            }
        }

        public IRegisterRepository RegisterRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterRepository>())
                    return Container.Current.Resolve<IRegisterRepository>();
                return new RegisterRepository(null);
            }
        }

        /// <summary>The order repository the pieces save orders through (the POO one on a point of order).</summary>
        internal IOrderTransactionRepository OrderTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderTransactionRepository>())
                    return Container.Current.Resolve<IOrderTransactionRepository>();
                return new OrderTransactionRepository();
            }
        }

        internal IOrderDetailRepository OrderDetailRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderDetailRepository>())
                    return Container.Current.Resolve<IOrderDetailRepository>();
                return new OrderDetailRepository();
            }
        }

        internal ICustomerRepository CustomerRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICustomerRepository>())
                    return Container.Current.Resolve<ICustomerRepository>();
                return new CustomerRepository(null);
            }
        }

        internal IAckLogRepository AckLogRepository
        {
            get
            {
                if (Container.Current.CanResolve<IAckLogRepository>())
                    return Container.Current.Resolve<IAckLogRepository>();
                return new AckLogRepository(null);
            }
        }

        /// <summary>An activity log entry about no entity (the navigation and card-history screens log so).</summary>
        public void AddActivityLog(string name, string category, string entityType = "")
        {
            AddActivityLog(name, category, entityType, Guid.Empty);
        }

        /// <summary>An activity log entry about no entity, its category given as a value (037's product list logs so).</summary>
        public void AddActivityLog(string name, ActivityLogItemType category)
        {
            AddActivityLog(name, category.ToString(), "", Guid.Empty);
        }

        #endregion

        #region App kind and flags

        // The kind checks of ViewModelExtensions, callable bare inside the class (the pieces call them so).
        internal bool IsFnB()
        {
            return ViewModelExtensions.IsFnB(this);
        }

        internal bool IsRetail()
        {
            return ViewModelExtensions.IsRetail(this);
        }

        internal bool IsKitchenDisplay()
        {
            return ViewModelExtensions.IsKitchenDisplay(this);
        }

        /// <summary>Debug toasts are shown when the general setting EnableDebugInfo is on.</summary>
        public bool EnableDebugInfo()
        {
            return CommerceAppSettings != null && CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableDebugInfo;
        }

        /// <summary>Whether the store runs the server add-on (the ecosystem listing's ServiceEnable).</summary>
        public bool ServiceEnable
        {
            get
            {
                return Container.Current.CanResolve<AppEcosystemListing>() && Container.Current.Resolve<AppEcosystemListing>().ServiceEnable;
            }
        }

        /// <summary>Order DTOs are zipped for sync when the general setting EnableCompresssion is on.</summary>
        public bool UseZipForSync
        {
            get { return CommerceAppSettings != null && CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableCompresssion; }
        }

        /// <summary>A printer that is connected for each job (and so disconnected after it): see IsAutoDisconnect.</summary>
        public bool IsAutoConnect(PeripheralDevice printerDevice)
        {
            return printerDevice != null && IsAutoDisconnect(printerDevice);
        }

        /// <summary>Whether the screens show their command bar (hidden while a print job runs).</summary>
        public bool CommandBarVisible
        {
            get { return _commandBarVisible; }
            set
            {
                _commandBarVisible = value;
                OnPropertyChanged("CommandBarVisible");
            }
        }

        /// <summary>Set by the checkout screen when it closes after a finished payment.</summary>
        public bool IsFromFinishCheckout { get; set; }

        /// <summary>Set by the PIN screen when a supervisor's PIN elevated the current user.</summary>
        public bool IsElevationSuccess { get; set; }

        #endregion

        #region Session: login, users, logout

        /// <summary>
        /// Starts the session services of the owner's app once its main screen opens (034's MainDrawerActivity):
        /// the settings, the reachability watch, and the RegisterIntercom notice when an account is signed in.
        /// </summary>
        public void Initialize()
        {
            StartMonitoringReachabilityChange();
            if (AccountService != null && AccountService.IsLoggedIn())
            {
                OnPropertyChanged("RegisterIntercom");
            }
        }

        /// <summary>
        /// Keeps the signed-in account, the register and the store in the general settings
        /// (as NavigationViewModel.SaveLoginInfo does), so a relogin or an import knows them.
        /// Returns false when nobody is signed in yet.
        /// </summary>
        public async Task<bool> SaveLoginInfo()
        {
            var account = AccountService != null ? AccountService.GetAccount() : null;
            if (account == null || CommerceAppSettings == null)
                return false;

            var generalSettings = CommerceAppSettings.GeneralSettings ?? await GetService<IUserSettingsService>().Load<GeneralSetting>();
            if (generalSettings == null)
                return false;

            Guid registerId, storeId;
            var loginInfo = new LoginInfo()
            {
                UserName = account.Username,
                PasswordHash = account.GetProperty("passwordhash"),
                Source = "app",
                Channel = "pos",
                StoreName = account.GetProperty("StoreName"),
                AppKind = CommerceAppSettings.AppKind,
            };
            if (Guid.TryParse(CommerceAppSettings.RegisterId ?? account.GetProperty("RegisterId"), out registerId))
                loginInfo.RegisterId = registerId;
            if (Guid.TryParse(account.GetProperty("StoreId"), out storeId))
                loginInfo.StoreId = storeId;

            generalSettings.BeginEdit();
            generalSettings.LoginInfo = loginInfo;
            generalSettings.EndEdit();
            await GetService<IUserSettingsService>().Save(generalSettings);
            if (CommerceAppSettings.GeneralSettings == null)
                CommerceAppSettings.GeneralSettings = generalSettings;
            return true;
        }

        /// <summary>
        /// Points the REST client at another account (a store of the owner) before signing in to it:
        /// the client is made as the app service makes it, with that account.
        /// </summary>
        public void SetRestClientAccount(IAccount account)
        {
            var appSettings = Container.Current.Resolve<AppSettings>();
            var commerceAppSettings = CommerceAppSettings;
            var accountService = AccountService;
            GetService<IActivatorService>().Register<Intersoft.Fensalix.RestClient.IRestClient>(c =>
            {
                var client = new CyleTecRestClient(appSettings.RestServiceUrl) { CommerceAppSettings = commerceAppSettings };
                client.AddRequestFilter(new GZipRequestFilter());
                client.AddResponseFilter(new GZipResponseFilter());
                client.TypeResolver = new Intersoft.Fensalix.RestClient.EntityTypeResolver();
                client.AuthenticationServiceId = accountService.ServiceId;
                client.AuthenticationUrl = appSettings.AuthenticationUrl;
                client.Account = account;
                return client;
            });
        }

        /// <summary>The store's users (not deleted), kept in CommerceAppSettings.Users.</summary>
        public async Task<bool> LoadUsers()
        {
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            var result = await UserRepository.GetAllAsync(parameter);
            CommerceAppSettings.Users = result.Items.ToList();
            OnPropertyChanged("Users");
            return true;
        }

        /// <summary>
        /// The user at the register after settings load: in the admin app the signed-in account's own user,
        /// elsewhere the user who was clocked in when the app last ran.
        /// </summary>
        public async Task InitializeUser()
        {
            if (!this.IsAdmin() && ActiveUser == null)
                await RestoreLastActiveUser();

            // The admin app, and the kitchen display until a user is picked on it, have the signed-in account's own user
            // (CommerceAuthenticator keeps its id on the account; the admin app downloads no UserLogin to match by name).
            if (this.IsAdmin() || (this.IsKitchenDisplay() && ActiveUser == null))
            {
                var account = AccountService.GetAccount();
                if (account == null)
                    return;
                if (CommerceAppSettings.Users == null)
                    await LoadUsers();
                var user = CommerceAppSettings.Users.FirstOrDefault(o => o.UserId.ToString() == account.GetProperty("UserId"));
                if (user != null)
                {
                    await ChangeUser(user);
                    if (this.IsAdmin())
                        SetAdminAppOutletId();
                }
            }
        }

        /// <summary>
        /// Brings back the user whose id the general settings keep as clocked in (NavigationViewModel saves
        /// CurrentUserId and IsClockout on every user change). A user since deleted or made inactive is not restored.
        /// </summary>
        public async Task RestoreLastActiveUser()
        {
            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            Guid userId;
            if (generalSettings == null || generalSettings.IsClockout || !Guid.TryParse(generalSettings.CurrentUserId, out userId))
                return;

            User user = null;
            if (CommerceAppSettings.Users != null)
                user = CommerceAppSettings.Users.FirstOrDefault(o => o.UserId == userId);
            if (user == null)
                user = await UserRepository.GetSingleAsync(userId);

            if (user != null && user.IsActive && !user.IsDeleted)
            {
                ActiveUser = user;
                OnPropertyChanged("ActiveUser");
            }
        }

        /// <summary>
        /// Makes the user the one at the register (clock in). The pieces also call it with the active user to
        /// re-apply it after a shift opens. While an elevation waits for a supervisor, the chosen user grants it
        /// instead of taking the register.
        /// </summary>
        public async Task ChangeUser(User user)
        {
            if (WaitingUserElevation)
            {
                // Picked without a PIN (the store asks none): the picker closes once a supervisor is chosen.
                IsElevationSuccess = user != null && user.Roles != null && !user.Roles.Contains("pos_limited");
                if (IsElevationSuccess && NavigationService != null)
                {
                    NavigationService.Close();
                }
                return;
            }

            var previousUser = ActiveUser;
            ActiveUser = user;
            if (user != null && (previousUser == null || previousUser.UserId != user.UserId))
            {
                if (!DontClockIn)
                {
                    await ClockInAsync(user);
                }
                AddActivityLog("Clock In", "User", "User", user.UserId);
            }
            OnPropertyChanged("ActiveUser");
            OnPropertyChanged("ProfilePicture");
            // The selling screen checks for the online orders waiting (and starts the interval check).
            OnPropertyChanged("CheckOnlineOrders");
            ResetTimer();
        }

        /// <summary>
        /// Opens the user's usage history of this register (the row ClockOut closes and the user switcher reads
        /// the clock-in time from), unless one is open already.
        /// </summary>
        private async Task ClockInAsync(User user)
        {
            Guid registerId;
            if (CommerceAppSettings == null || !Guid.TryParse(CommerceAppSettings.RegisterId, out registerId))
                return;
            try
            {
                var repository = ResolveOrCreate<IRegisterUsageHistoryRepository>(() => new RegisterUsageHistoryRepository(new EntityContainer()));
                var parameter = new SelectParameter();
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("UserId", FilterOperator.IsEqualTo, user.UserId));
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterId", FilterOperator.IsEqualTo, registerId));
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("LoggedOutDate", FilterOperator.IsEqualTo, null));
                var open = await repository.GetAllAsync(parameter);
                if (open.Items.Any())
                    return;

                var now = DateTime.Now;
                repository.Insert(new RegisterUsageHistory
                {
                    RegisterUserId = Guid.NewGuid(),
                    RegisterId = registerId,
                    UserId = user.UserId,
                    LoggedInDate = now,
                    CreatedBy = user.UserName,
                    CreatedDate = now,
                    ModifiedBy = user.UserName,
                    ModifiedDate = now,
                });
                await repository.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                Logger.Error("ClockIn | " + user.UserId, ex);
            }
        }

        /// <summary>Opens the user switcher (as the lock screen does without a last user).</summary>
        public void ShowChangeUser()
        {
            if (NavigationService == null)
                return;
            NavigationService.Navigate<ChangeUserViewModel>(new NavigationParameter { NavigationMode = NavigationMode.New });
        }

        /// <summary>
        /// Asks for a supervisor when the active user may not do what the reason names: users with the
        /// pos_limited role (the ones the switcher leaves out for elevation) need one, others pass. With
        /// forceElevation a supervisor is asked for whoever is active. Returns whether it was granted.
        /// </summary>
        public async Task<bool> OpenElevation(string reason, bool forceElevation = false)
        {
            if (!forceElevation && ActiveUser != null && (ActiveUser.Roles == null || !ActiveUser.Roles.Contains("pos_limited")))
            {
                return true;
            }

            if (NavigationService == null)
                return false;
            WaitingUserElevation = true;
            ElevationReason = reason;
            IsElevationSuccess = false;
            try
            {
                await NavigationService.NavigateAsync<ChangeUserViewModel>(new NavigationParameter { NavigationMode = NavigationMode.New });
            }
            finally
            {
                WaitingUserElevation = false;
            }
            if (IsElevationSuccess)
            {
                AddActivityLog("Elevation " + reason, "User", "User", ActiveUser != null ? ActiveUser.UserId : Guid.Empty);
            }
            return IsElevationSuccess;
        }

        /// <summary>Set when the What's new slides wait for the product list to come back (the apps' product list fragments show them then).</summary>
        public bool DelayOnboarding { get; set; }

        /// <summary>
        /// Shows the What's new slides (OnboardingViewModel) until they are dismissed once (V2OnboardingDismissed in
        /// the general settings). With nobody clocked in the user switcher comes first, so they wait (DelayOnboarding).
        /// </summary>
        public void ShowV2Onboarding()
        {
            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            if (generalSettings == null || generalSettings.V2OnboardingDismissed || DialogPresenter == null)
                return;
            if (ActiveUser == null)
            {
                DelayOnboarding = true;
                return;
            }
            DialogPresenter.Show<OnboardingViewModel>(new NavigationParameter(), new DialogOptions("") { HideButtons = true }, async result =>
            {
                generalSettings.BeginEdit();
                generalSettings.V2OnboardingDismissed = true;
                generalSettings.EndEdit();
                await GetService<IUserSettingsService>().Save(generalSettings);
            });
        }

        /// <summary>Stops the lock timer and the reachability watch when the drawer goes away.</summary>
        public void DisposeTimerAndEvent()
        {
            StopTimer();
            if (_isReachabilityMonitoringStarted && MobileService != null && MobileService.Reachability != null)
            {
                ReachabilityService.StopMonitoringReachabilityChanges(OnReachabilityChanges);
                _isReachabilityMonitoringStarted = false;
            }
        }

        internal async void ExecuteLogout(LogoutAction action)
        {
            await ExecuteLogoutAsync(action);
        }

        /// <summary>
        /// Ends the session: the lock timer and the servers stop, the register is clocked out, the account is
        /// signed out and the login screen opens. The callers have shown the reason already.
        /// </summary>
        internal async Task ExecuteLogoutAsync(LogoutAction action)
        {
            Logger.Info("Logout : " + action);
            StopTimer();
            try
            {
                await StopServers(false);
            }
            catch (Exception ex)
            {
                Logger.Error("Logout | Error when stopping servers", ex);
            }

            if (ActiveUser != null)
            {
                AddActivityLog("Logout", "User", "User", ActiveUser.UserId);
            }
            ActiveUser = null;

            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            if (generalSettings != null)
            {
                generalSettings.BeginEdit();
                generalSettings.IsClockout = true;
                generalSettings.CurrentUserId = null;
                generalSettings.EndEdit();
                await GetService<IUserSettingsService>().Save(generalSettings);
            }

            try
            {
                if (AccountService.IsLoggedIn())
                {
                    await AccountService.SignOutAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Logout | Error when signing out", ex);
            }

            IsLogoutWarningShow = false;
            if (NavigationService != null)
            {
                NavigationService.Navigate<LoginViewModel>();
            }
        }

        /// <summary>
        /// The way out of corrupt data (CorruptDialogViewModel): the local databases are emptied so the next
        /// login loads the store afresh, then the session ends.
        /// </summary>
        public async Task ClearDataAndLogout()
        {
            await ClearLocalDatabasesAsync();
            ResetLoadedSettings();
            await ExecuteLogoutAsync(LogoutAction.Logout);
        }

        /// <summary>
        /// On login or on changing store: when the account's store is not the one whose data the device holds
        /// (the store of the saved login info), the local data of that store is emptied before the new one loads.
        /// </summary>
        public async Task ClearDataFromPreviousStore(IAccount account, GeneralSetting generalSettings, bool isChangeStore)
        {
            if (account == null)
                return;
            Guid newStoreId;
            Guid.TryParse(account.GetProperty("StoreId"), out newStoreId);
            var previousStoreId = generalSettings != null && generalSettings.LoginInfo != null ? generalSettings.LoginInfo.StoreId : Guid.Empty;

            if (previousStoreId != Guid.Empty && newStoreId != Guid.Empty && previousStoreId != newStoreId)
            {
                Logger.Info("Clear data of store " + previousStoreId + " for store " + newStoreId);
                await ClearLocalDatabasesAsync();
                ResetLoadedSettings();
                if (isChangeStore)
                {
                    ActiveUser = null;
                    OnPropertyChanged("ActiveUser");
                }
            }
            await SaveLoginInfo();
        }

        /// <summary>Forgets the store data loaded into CommerceAppSettings so the next LoadSettings reads it again.</summary>
        private void ResetLoadedSettings()
        {
            if (CommerceAppSettings == null)
                return;
            CommerceAppSettings.Users = null;
            CommerceAppSettings.Store = null;
            CommerceAppSettings.StoreSettings = null;
            CommerceAppSettings.OutletSettings = null;
            CommerceAppSettings.OutletTax = null;
            CommerceAppSettings.PaymentTypes = null;
            CommerceAppSettings.Promotions = null;
            CommerceAppSettings.AdditionalCharges = null;
            CommerceAppSettings.TableLayouts = null;
            CommerceAppSettings.Register = null;
            CommerceAppSettings.OpenRegisterShift = null;
            Outlet = null;
        }

        /// <summary>A table name as SQLite's catalogue lists it.</summary>
        private class SqliteTableInfo
        {
            public string name { get; set; }
        }

        /// <summary>Empties every table of the app's database and of the point-of-order database.</summary>
        private async Task ClearLocalDatabasesAsync()
        {
            var sqliteService = ServiceProvider.GetService<ISQLiteService>();
            if (sqliteService == null)
                return;
            var connections = new List<Intersoft.Fensalix.Data.SQLite.ISQLiteAsyncConnection>();
            connections.Add(sqliteService.OpenDefaultConnection());
            connections.Add(sqliteService.OpenConnection(new PooLocalDataRepository().PooDatabaseName));
            foreach (var connection in connections)
            {
                var tables = await connection.QueryAsync<SqliteTableInfo>("SELECT name FROM sqlite_master WHERE type = ? AND name NOT LIKE ?", "table", "sqlite_%");
                foreach (var table in tables)
                {
                    // Table names come from SQLite's own catalogue; an identifier cannot be a parameter.
                    await connection.ExecuteAsync("DELETE FROM [" + table.name.Replace("]", "]]") + "]");
                }
            }
        }

        #endregion

        #region Servers: POS, POO and kitchen display

        /// <summary>Whether this register runs a server on the port (StartServer tracks it in DeviceConnections).</summary>
        internal bool IsServerRun(int port)
        {
            return DeviceConnections != null && DeviceConnections.Values.Any(o => o.IsServer && o.ServerPort == port);
        }

        /// <summary>A server that did not start is no longer tracked; the user may retry (button 0) or close.</summary>
        internal async void OnStartServerFailed(int port, Exception exception, Action<int> callback)
        {
            Logger.Error("Start server failed on port " + port, exception);
            if (DeviceConnections != null)
            {
                foreach (var connection in DeviceConnections.Values.Where(o => o.IsServer && o.ServerPort == port).ToList())
                {
                    RemoveDeviceConnection(connection.Device);
                }
            }
            // Without a message presenter there is nobody to choose: the server stays stopped (no endless retry).
            if (!Container.Current.CanResolve<IMessagePresenter>())
                return;
            var result = await MessagePresenter.ShowAsync(string.Format("Error when starting server on port {0} : {1}", port, exception != null ? exception.Message : string.Empty),
                "Server", new string[] { "RETRY", "CLOSE" });
            if (callback != null)
            {
                callback(result);
            }
        }

        /// <summary>Tracks the cloud (the app's web API) as a connection in the peripheral status list.</summary>
        internal DeviceConnection AddCloudConnection(int port, DeviceConnectionType connectionType)
        {
            if (DeviceConnections == null)
                DeviceConnections = new Dictionary<PeripheralDevice, DeviceConnection>();
            var existing = DeviceConnections.Values.FirstOrDefault(o => o.ConnectionType == connectionType && o.IsCloud);
            if (existing != null)
                return existing;
            var device = new PeripheralDevice("cyleTec Cloud", "cloud", "cloud", port);
            var connection = new DeviceConnection { Device = device, ConnectionType = connectionType, ServerPort = port };
            connection.ConnectionState = IsConnectedToInternet ? ConnectionState.Connected : ConnectionState.Disconnected;
            DeviceConnections[device] = connection;
            OnPropertyChanged("DeviceConnections");
            return connection;
        }

        /// <summary>Stops the POS, POO and kitchen display servers this register runs.</summary>
        public async Task StopServers(bool showMessage = false)
        {
            foreach (var port in new[] { POINT_OF_SALE_PORT, POINT_OF_ORDER_PORT, KITCHEN_DISPLAY_PORT })
            {
                if (!IsServerRun(port))
                    continue;
                try
                {
                    await SocketService.StopAsync(port);
                }
                catch (Exception ex)
                {
                    Logger.Error("Stop server failed on port " + port, ex);
                }
                foreach (var connection in DeviceConnections.Values.Where(o => o.IsServer && o.ServerPort == port).ToList())
                {
                    RemoveDeviceConnection(connection.Device);
                }
            }
            if (showMessage && ToastPresenter != null)
            {
                ToastPresenter.Show("Servers stopped");
            }
        }

        internal void OnHandleError(string tag, Exception ex)
        {
            Logger.Error("Error when handling " + tag, ex);
            if (EnableDebugInfo() && ToastPresenter != null)
            {
                ToastPresenter.Show(string.Format("Error when handling {0} : {1}", tag, ex != null ? ex.Message : string.Empty));
            }
        }

        /// <summary>The kitchen display's server: the POS pairs with it, sends it orders and fulfillment changes.</summary>
        private object KitchenDisplayHandler(SocketRequest request)
        {
            if (request != null && request.Tag != null)
            {
                string tag = request.Tag.ToString();
                if (EnableDebugInfo())
                {
                    ToastPresenter.Show(string.Format("Handle {0}", tag));
                }

                if (tag == PAIR_REQUEST)
                {
                    PooServerHandlePair(request);
                    return true;
                }
                else if (tag == UNPAIR_REQUEST)
                {
                    PooServerHandleUnpair(request);
                    return true;
                }
                else if (tag == POO_NOTIFY_SYNC_REQUEST)
                {
                    PooServerHandleNotifySync(request);
                    return true;
                }
                else if (tag == SEND_ORDER)
                {
                    return PooPosServerHandleSendOrder(request);
                }
                else if (tag == SEND_ORDER_DETAIL_FULFILLMENT)
                {
                    return PosPooServerHandleUpdateOrderDetailFulfillment(request);
                }
            }
            return null;
        }

        /// <summary>A POS pairs with this point of order or kitchen display: its peripheral is kept and connected to.</summary>
        private async void PooServerHandlePair(SocketRequest request)
        {
            try
            {
                var pointOfSale = request.Data as Peripheral;
                var generalSettings = CommerceAppSettings.GeneralSettings;
                if (pointOfSale == null || generalSettings == null)
                    return;
                generalSettings.PointOfSalePeripheral = pointOfSale;
                await GetService<IUserSettingsService>().Save(generalSettings);
                if (await InitializePointOfSaleAsync(true))
                {
                    await SyncPooOrderAndTransaction(true);
                }
            }
            catch (Exception ex)
            {
                OnHandleError(PAIR_REQUEST, ex);
            }
        }

        /// <summary>The POS unpairs: it is forgotten and disconnected.</summary>
        private async void PooServerHandleUnpair(SocketRequest request)
        {
            try
            {
                var generalSettings = CommerceAppSettings.GeneralSettings;
                if (generalSettings != null && generalSettings.PointOfSalePeripheral != null)
                {
                    generalSettings.PointOfSalePeripheral = null;
                    await GetService<IUserSettingsService>().Save(generalSettings);
                }
                await DisestablishPointOfSaleConnectionAsync();
            }
            catch (Exception ex)
            {
                OnHandleError(UNPAIR_REQUEST, ex);
            }
        }

        /// <summary>The POS says its orders changed: the orders are synced from it.</summary>
        private async void PooServerHandleNotifySync(SocketRequest request)
        {
            try
            {
                await SyncPooOrderAndTransaction(true);
            }
            catch (Exception ex)
            {
                OnHandleError(POO_NOTIFY_SYNC_REQUEST, ex);
            }
        }

        /// <summary>
        /// On the POS: a point of order asks how its open orders stand (RefreshOrderFromPosRequest). Each of
        /// its orders the POS holds is answered with its status, payment status, tables and deletion; the
        /// POS's own draft orders since the request's date that the point of order lacks are sent whole.
        /// </summary>
        private RefreshOrderFromPosResponse PosServerHandleRefreshOrderFromPos(SocketRequest request)
        {
            var response = new RefreshOrderFromPosResponse { Orders = new List<RefreshOrderFromPosModel>(), NewOrders = new List<OrderDTO>() };
            var refreshRequest = request.Data as RefreshOrderFromPosRequest;
            if (refreshRequest == null && request.Data is string)
                refreshRequest = SimpleJson.DeserializeObject<RefreshOrderFromPosRequest>((string)request.Data);
            if (refreshRequest == null)
            {
                response.ErrorMessage = "Invalid request";
                return response;
            }

            Task.Run(async () =>
            {
                try
                {
                    var requestedIds = refreshRequest.OrderIds ?? new List<Guid>();
                    var repository = OrderTransactionRepository;
                    foreach (var orderId in requestedIds)
                    {
                        var order = await repository.GetSingleAsync(orderId);
                        if (order != null)
                        {
                            response.Orders.Add(new RefreshOrderFromPosModel
                            {
                                OrderId = order.OrderId,
                                OrderStatus = order.Status,
                                PaymentStatus = order.PaymentStatus,
                                OccupyingTableIds = SimpleJson.SerializeObject(order.MetaFieldsModel.OccupyingTableId),
                                IsDeleted = order.IsDeleted,
                            });
                        }
                    }

                    var parameter = new SelectParameter();
                    parameter.QueryDescriptor.Includes.Add("OrderDetails");
                    parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, "draft"));
                    parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                    parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("CreatedDate", FilterOperator.IsGreaterThanOrEqualTo, refreshRequest.DateFilter ?? DateTime.Today));
                    var draftOrders = await repository.GetAllAsync(parameter);
                    var dtoService = new DTOService();
                    foreach (var order in draftOrders.Items.Where(o => !requestedIds.Contains(o.OrderId)))
                    {
                        response.NewOrders.Add(dtoService.ConvertToDTO(order));
                    }
                }
                catch (Exception ex)
                {
                    response.ErrorMessage = ex.Message;
                }
            }).Wait();
            return response;
        }

        /// <summary>
        /// On the POS: the point of order confirms which orders it took from the refresh. The POS keeps no
        /// per-order state for it, so the acknowledgement is only logged and answered.
        /// </summary>
        private SendOrderResponse PosServerHandleAckFromRefreshOrderFromPos(SocketRequest request)
        {
            var ack = request.Data as RefreshOrderFromPosRequest;
            if (ack != null && ack.OrderIds != null)
            {
                Logger.Info("Refresh order from POS acknowledged by " + request.Sender + " : " + ack.OrderIds.Count + " orders");
            }
            return new SendOrderResponse();
        }

        #endregion

        #region Point of sale link (on a point of order or kitchen display)

        public async void InitializePointOfSale()
        {
            await InitializePointOfSaleAsync();
        }

        /// <summary>
        /// Connects to the POS this device is paired with (the general settings' PointOfSalePeripheral). With
        /// reconnect, a POS device already known is dropped and made again (its address changed).
        /// </summary>
        public async Task<bool> InitializePointOfSaleAsync(bool reconnect = false)
        {
            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            if (generalSettings == null || generalSettings.PointOfSalePeripheral == null)
                return false;

            if (PointOfSaleDevice != null && (reconnect || PointOfSaleDevice.Address != generalSettings.PointOfSalePeripheral.Address))
            {
                await DisestablishPointOfSaleConnectionAsync();
            }

            if (PointOfSaleDevice == null)
            {
                generalSettings.PointOfSalePeripheral.Device = null;
                PointOfSaleDevice = generalSettings.PointOfSalePeripheral.GetDevice();
                if (PointOfSaleDevice == null)
                    return false;
                AddDeviceConnection(PointOfSaleDevice, DeviceConnectionType.PointOfSales);
            }

            try
            {
                return await SocketService.ConnectAsync(PointOfSaleDevice, false);
            }
            catch (Exception ex)
            {
                Logger.Error("Connect point of sale " + PointOfSaleDevice.Address, ex);
                return false;
            }
        }

        private async Task DisestablishPointOfSaleConnectionAsync()
        {
            var device = PointOfSaleDevice;
            if (device == null)
                return;
            PointOfSaleDevice = null;
            try
            {
                await SocketService.DisconnectAsync(device);
            }
            catch (Exception ex)
            {
                Logger.Error("Disconnect point of sale " + device.Address, ex);
            }
            device.Tag = null;
            RemoveDeviceConnection(device);
        }

        /// <summary>A connection test for the diagnostics screen: a failure is thrown to the caller unless showError.</summary>
        public async Task<bool> TestConnectPointOfSaleAsync(PeripheralDevice device, bool showError = false)
        {
            if (device == null)
                return false;
            try
            {
                return await SocketService.ConnectAsync(device, false);
            }
            catch (Exception ex)
            {
                if (!showError)
                    throw;
                OnWifiConnectFailed(device, "point of sale", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends to the POS this device is paired with, retrying as SendToKitchenDisplayAsync does. Null when
        /// there is no POS or the send failed.
        /// </summary>
        public async Task<object> SendToPointOfSaleAsync(object data, object tag, bool isSilent = false, bool autoRetry = true, int maxRetry = 3, int retry = 0)
        {
            var device = PointOfSaleDevice;
            if (device == null)
                return null;
            var connected = false;
            try
            {
                connected = await SocketService.ConnectAsync(device, false);
                return await SocketService.SendAsync(device, data, tag);
            }
            catch (Exception exception)
            {
                if (autoRetry && retry < maxRetry)
                {
                    OnWifiRetry(device, "point of sale", tag, exception, retry);
                    return await SendToPointOfSaleAsync(data, tag, isSilent, autoRetry, maxRetry, retry + 1);
                }
                else if (!isSilent && Container.Current.CanResolve<IMessagePresenter>())
                {
                    var buttonIndex = await OnWifiSendFailed(device, "point of sale", tag, exception, new string[] { "RETRY", "CLOSE" }, connected);
                    if (buttonIndex == 0)
                    {
                        return await SendToPointOfSaleAsync(data, tag, isSilent, autoRetry, maxRetry, 0);
                    }
                }
            }
            return null;
        }

        /// <summary>On a point of order: asks the POS how its open orders stand (SavedCartViewModel).</summary>
        public async Task<RefreshOrderFromPosResponse> RefreshOrderFromPos(RefreshOrderFromPosRequest request)
        {
            return await SendToPointOfSaleAsync(request, REFRESH_ORDER_FROM_POS, false, true, 3) as RefreshOrderFromPosResponse;
        }

        /// <summary>On a point of order: tells the POS which orders the refresh updated.</summary>
        public async Task SendRefreshOrderFromPosAck(RefreshOrderFromPosRequest request)
        {
            await SendToPointOfSaleAsync(request, SEND_ACK_REFRESH_ORDER, true, true, 3);
        }

        /// <summary>
        /// Syncs the orders with the POS over the POO synchronization service (a point of order or kitchen
        /// display). On the POS itself (no POS paired) an order it changed is passed to its points of order and
        /// kitchen displays instead. notifiedByPos tells the POS that it asked for this sync.
        /// </summary>
        public async Task SyncPooOrderAndTransaction(bool notifiedByPos = false, OrderData orderData = null)
        {
            if (PointOfSaleDevice == null)
            {
                if (orderData != null && orderData.Order != null)
                {
                    var model = new SendOrderModel { Order = orderData.Order.CloneOrder(), OrderDetails = new List<OrderDetail>() };
                    if (orderData.Order.Customer != null)
                        model.Customer = orderData.Order.Customer.Clone<Customer>();
                    if (orderData.Items != null)
                    {
                        foreach (var item in orderData.Items.ToList())
                            model.OrderDetails.Add(item.Clone<OrderDetail>());
                    }
                    await SendOrderToPoo(model);
                    await SendOrderToKd(model);
                }
                return;
            }

            var syncService = PooSynchronizationService;
            var channel = syncService != null ? syncService.GetSynchronizationChannel("OrderAndTransaction") as PooSynchronizationChannel : null;
            if (channel == null)
                return;
            channel.NotifiedByPos = notifiedByPos;
            try
            {
                await channel.Start(SynchronizeAction.SyncData);
            }
            catch (Exception ex)
            {
                Logger.Error("SyncPooOrderAndTransaction", ex);
            }
        }

        #endregion

        #region Point of order links (on the POS)

        /// <summary>Connects the points of order set up in the peripherals that have no device yet, one after another.</summary>
        public async void InitializePointOfOrders()
        {
            if (Peripherals == null)
                return;
            var pointOfOrders = Peripherals.Values.OfType<Peripheral>().Where(p => p.Type == "point_order").ToList();
            foreach (var pointOfOrder in pointOfOrders)
            {
                if (PointOfOrderDevices.FirstOrDefault(o => o.Address == pointOfOrder.Address) == null)
                {
                    await EstablishPointOfOrderConnectionAsync(pointOfOrder.GetDevice());
                }
            }
        }

        /// <summary>Tracks and connects a point of order, then pairs it with this POS (PAIR with the POS peripheral).</summary>
        public async Task<bool> EstablishPointOfOrderConnectionAsync(PeripheralDevice device)
        {
            if (device == null || device.Address == "local")
                return false;
            if (!PointOfOrderDevices.Contains(device))
                PointOfOrderDevices.Add(device);
            AddDeviceConnection(device, DeviceConnectionType.PointOfOrder);
            bool isConnected = false;
            try
            {
                isConnected = await SocketService.ConnectAsync(device, false);
            }
            catch (Exception ex)
            {
                Logger.Error("Connect point of order " + device.Address, ex);
            }
            if (isConnected)
            {
                await SendToPointOfOrderAsync(device, GetPosPeripheral(), PAIR_REQUEST, false, false);
            }
            return isConnected;
        }

        /// <summary>Unpairs a point of order (UNPAIR, silently), disconnects and forgets it.</summary>
        public async Task<bool> DisestablishPointOfOrderConnectionAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            await SendToPointOfOrderAsync(device, null, UNPAIR_REQUEST, true, false);
            await DisconnectPointOfOrderAsync(device);
            RemoveDeviceConnection(device);
            PointOfOrderDevices.Remove(device);
            return true;
        }

        public async Task<bool> DisconnectPointOfOrderAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            try
            {
                await SocketService.DisconnectAsync(device);
                device.Tag = null;
                return true;
            }
            catch (Exception exception)
            {
                OnWifiDisconnectFailed(device, "point of order", exception);
            }
            return false;
        }

        /// <summary>A connection test for the diagnostics screen; a failure is thrown to the caller.</summary>
        public async Task<bool> TestConnectPointOfOrderAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            return await SocketService.ConnectAsync(device, false);
        }

        /// <summary>Sends to a point of order, retrying as SendToKitchenDisplayAsync does; null when not delivered.</summary>
        private async Task<object> SendToPointOfOrderAsync(PeripheralDevice device, object data, object tag, bool isSilent = false, bool autoRetry = true, int maxRetry = 3, int retry = 0)
        {
            if (device == null)
                return null;
            var connected = false;
            try
            {
                connected = await SocketService.ConnectAsync(device, false);
                return await SocketService.SendAsync(device, data, tag);
            }
            catch (Exception exception)
            {
                if (autoRetry && retry < maxRetry)
                {
                    OnWifiRetry(device, "point of order", tag, exception, retry);
                    return await SendToPointOfOrderAsync(device, data, tag, isSilent, autoRetry, maxRetry, retry + 1);
                }
                else if (!isSilent && Container.Current.CanResolve<IMessagePresenter>())
                {
                    var buttonIndex = await OnWifiSendFailed(device, "point of order", tag, exception, new string[] { "RETRY", "CLOSE" }, connected);
                    if (buttonIndex == 0)
                    {
                        return await SendToPointOfOrderAsync(device, data, tag, isSilent, autoRetry, maxRetry, 0);
                    }
                }
            }
            return null;
        }

        private readonly HashSet<string> _pendingSyncNotifications = new HashSet<string>();

        /// <summary>
        /// Asks a device (point of order or kitchen display) to sync its orders from this POS (POO_NOTIFY_SYNC).
        /// Notices for one device that come within half a second make one.
        /// </summary>
        internal async void RegisterNotifyPoo(PeripheralDevice device)
        {
            if (device == null)
                return;
            lock (_pendingSyncNotifications)
            {
                if (!_pendingSyncNotifications.Add(device.Address ?? string.Empty))
                    return;
            }
            await Task.Delay(500);
            lock (_pendingSyncNotifications)
            {
                _pendingSyncNotifications.Remove(device.Address ?? string.Empty);
            }
            await SendToPointOfOrderAsync(device, null, POO_NOTIFY_SYNC_REQUEST, true, false);
        }

        /// <summary>The POS passes an order to every point of order but the one it came from; failed sends wait in the task list.</summary>
        public async Task SendOrderToPoo(SendOrderModel model, string excludeAddress = null)
        {
            if (model == null || PointOfOrderDevices == null)
                return;
            foreach (var device in PointOfOrderDevices.ToList())
            {
                if (!string.IsNullOrEmpty(excludeAddress) && device.Address == excludeAddress)
                    continue;
                if (!await SendOrderToPoo(device, model))
                {
                    await CreateFailedSyncData(SimpleJson.SerializeObject(model), "Failed transfer to Point of Order", device.Address,
                        device.Name + " (" + device.Address + ")", "poo", "SendOrder");
                }
            }
        }

        /// <summary>Sends an order (SEND_ORDER) to one point of order; true when it took it.</summary>
        public async Task<bool> SendOrderToPoo(PeripheralDevice device, SendOrderModel model)
        {
            var response = await SendToPointOfOrderAsync(device, model, SEND_ORDER, true, true) as SendOrderResponse;
            return response != null && string.IsNullOrEmpty(response.ErrorMessage);
        }

        /// <summary>The POS passes an order to every kitchen display; failed sends wait in the task list.</summary>
        public async Task SendOrderToKd(SendOrderModel model)
        {
            if (model == null)
                return;
            foreach (var device in KitchenDisplayDevices.ToList())
            {
                if (!await SendOrderToKd(device, model))
                {
                    await CreateFailedSyncData(SimpleJson.SerializeObject(model), "Failed transfer to Kitchen Display", device.Address,
                        device.Name + " (" + device.Address + ")", "kd", "SendOrder");
                }
            }
        }

        /// <summary>Sends an order (SEND_ORDER) to one kitchen display; true when it took it.</summary>
        public async Task<bool> SendOrderToKd(PeripheralDevice device, SendOrderModel model)
        {
            var response = await SendToKitchenDisplayAsync(device, model, SEND_ORDER, true, true) as SendOrderResponse;
            return response != null && string.IsNullOrEmpty(response.ErrorMessage);
        }

        /// <summary>A point of order sends an order to its POS; a failed send waits in the task list.</summary>
        public async Task<bool> SendOrderToPos(SendOrderModel model)
        {
            var device = PointOfSaleDevice;
            if (model == null || device == null)
                return false;
            var response = await SendToPointOfSaleAsync(model, SEND_ORDER, true, true) as SendOrderResponse;
            var sent = response != null && string.IsNullOrEmpty(response.ErrorMessage);
            if (!sent)
            {
                await CreateFailedSyncData(SimpleJson.SerializeObject(model), "Failed transfer to Point of Sale", device.Address,
                    device.Name + " (" + device.Address + ")", "pos", "SendOrder");
            }
            return sent;
        }

        #endregion

        #region Store and general settings

        private static T ResolveOrCreate<T>(Func<T> create) where T : class
        {
            return Container.Current.CanResolve<T>() ? Container.Current.Resolve<T>() : create();
        }

        /// <summary>
        /// Reads the general settings kept on the device (new ones when there are none yet). On a reload or the
        /// first load the server settings are fetched again too.
        /// </summary>
        public async Task LoadGeneralSettings(bool isReload = false, bool isFirstLoad = false)
        {
            var userSettingsService = GetService<IUserSettingsService>();
            var generalSettings = await userSettingsService.Load<GeneralSetting>();
            if (generalSettings == null)
            {
                generalSettings = new GeneralSetting();
                await userSettingsService.Save(generalSettings);
            }
            CommerceAppSettings.GeneralSettings = generalSettings;
            if (isReload || isFirstLoad)
            {
                await LoadServerSettings();
            }
            OnPropertyChanged("GeneralSettings");
        }

        /// <summary>The settings of this outlet (CommerceAppSettings.OutletSettings).</summary>
        public async Task<bool> LoadOutletSettings()
        {
            Guid outletId;
            if (!Guid.TryParse(CommerceAppSettings.OutletId, out outletId))
                return false;
            var repository = ResolveOrCreate<IOutletSettingRepository>(() => new OutletSettingRepository(null));
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, outletId));
            var result = await repository.GetAllAsync(parameter);
            CommerceAppSettings.OutletSettings = result.Items.FirstOrDefault(o => !o.IsDeleted);
            OnPropertyChanged("OutletSetting");
            return CommerceAppSettings.OutletSettings != null;
        }

        /// <summary>
        /// The tax of this outlet (CommerceAppSettings.OutletTax): the outlet's own tax, else the store's default tax.
        /// On the first load a missing tax is logged.
        /// </summary>
        public async Task<bool> LoadDefaultOutletTax(bool isFirstLoad = false)
        {
            var repository = ResolveOrCreate<ITaxRepository>(() => new TaxRepository(null));
            Tax tax = null;
            var outlet = await GetOutlet();
            if (outlet != null && outlet.TaxId.HasValue)
            {
                tax = await repository.GetSingleAsync(outlet.TaxId.Value);
            }
            if (tax == null || tax.IsDeleted)
            {
                var parameter = new SelectParameter();
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDefault", FilterOperator.IsEqualTo, true));
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                var result = await repository.GetAllAsync(parameter);
                tax = result.Items.FirstOrDefault();
            }
            CommerceAppSettings.OutletTax = tax;
            if (tax == null && isFirstLoad)
            {
                Logger.Info("LoadDefaultOutletTax | no tax for outlet " + CommerceAppSettings.OutletId);
            }
            return true;
        }

        /// <summary>The active additional charges of this outlet shown in the POS (CommerceAppSettings.AdditionalCharges).</summary>
        public async Task<bool> LoadAdditionalCharge()
        {
            Guid outletId;
            Guid.TryParse(CommerceAppSettings.OutletId, out outletId);
            var repository = ResolveOrCreate<IAdditionalChargeRepository>(() => new AdditionalChargeRepository(null));
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, outletId));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, true));
            var result = await repository.GetAllAsync(parameter);
            CommerceAppSettings.AdditionalCharges = result.Items.ToList();
            return true;
        }

        /// <summary>Downloads an image once into ImageDictionary under the key (through the framework's image loader).</summary>
        public async Task LoadPrereloadImage(string url, string key)
        {
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(key))
                return;
            var imageLoader = ServiceProvider.GetService<IImageLoaderService>();
            if (imageLoader == null)
                return;
            try
            {
                var data = await imageLoader.LoadImageAsync(url, null);
                if (data != null)
                {
                    ImageDictionary[key] = data;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("LoadPrereloadImage | " + url, ex);
            }
        }

        /// <summary>The store's photo and logo (store_image and store_logo, read by StoreImage and StoreLogo).</summary>
        public async Task LoadStoreImage()
        {
            var storeSettings = CommerceAppSettings != null ? CommerceAppSettings.StoreSettings : null;
            if (storeSettings == null)
                return;
            await LoadPrereloadImage(storeSettings.ResolvedAppPhotoUrl, "store_image");
            await LoadPrereloadImage(storeSettings.ResolvedLogoUrl, "store_logo");
            OnPropertyChanged("StoreImage");
            OnPropertyChanged("StoreLogo");
        }

        /// <summary>The server's date (RegisterShiftViewModel checks the device's clock with it); null when the server can't say.</summary>
        public async Task<GetServerDateResponse> GetServerDate()
        {
            try
            {
                var repository = Container.Current.Resolve<IStoreRestRepository>();
                var cancellationTokenSource = new CancellationTokenSource();
                var timer = this.GetService<IApplicationService>().ExecuteTimeout(o => cancellationTokenSource.Cancel(), TimeSpan.FromSeconds(15), cancellationTokenSource);
                var response = await repository.GetServerDate(cancellationTokenSource);
                timer.Dispose();
                return response;
            }
            catch (Exception ex)
            {
                Logger.Error("GetServerDate", ex);
                return null;
            }
        }

        /// <summary>
        /// Tests the cloud over the HTTP mode of the general settings (CyleTecRestClient applies it). With
        /// switchMode the other mode is tried when the first fails, and kept when it works. Without it the
        /// result is only shown (the tools screen).
        /// </summary>
        public async Task<bool> TestHttpConnection(bool inBackground = true, bool switchMode = true)
        {
            var connected = await Ping();
            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            if (!connected && switchMode && generalSettings != null)
            {
                var previousMode = generalSettings.HttpMode;
                generalSettings.HttpMode = previousMode == HTTP ? HTTPS : HTTP;
                connected = await Ping();
                if (connected)
                {
                    await GetService<IUserSettingsService>().Save(generalSettings);
                    Logger.Info("Http mode changed to " + generalSettings.HttpMode + " from " + previousMode);
                }
                else
                {
                    generalSettings.HttpMode = previousMode;
                }
            }
            IsConnectedToInternet = connected;
            if (!switchMode && ToastPresenter != null)
            {
                var mode = generalSettings != null && !string.IsNullOrEmpty(generalSettings.HttpMode) ? generalSettings.HttpMode : HTTPS;
                ToastPresenter.Show(connected ? "Connected to server (" + mode + ")" : "Unable to connect to server (" + mode + ")");
            }
            return connected;
        }

        /// <summary>Tests the cloud for the diagnostics screen; the connection shows the result and a failure is thrown.</summary>
        public async Task<bool> TestConnectToCloudServer(DeviceConnection connection)
        {
            if (connection != null)
                connection.ConnectionState = ConnectionState.Connecting;
            var connected = await Container.Current.Resolve<IConnectionRestRepository>().Ping();
            if (connection != null)
                connection.ConnectionState = connected ? ConnectionState.Connected : ConnectionState.Disconnected;
            IsConnectedToInternet = connected;
            if (!connected)
                throw new Exception("Unable to connect to cyleTec cloud");
            return true;
        }

        /// <summary>
        /// Tests one of this register's own servers for the diagnostics screen by connecting to its port on the
        /// device's network address; a failure is thrown.
        /// </summary>
        public async Task<bool> TestConnectToLocalServer(DeviceConnection connection)
        {
            if (connection == null || !connection.ServerPort.HasValue)
                return false;
            var ethernetService = ServiceProvider.GetService<IEthernetService>();
            var address = ethernetService != null ? ethernetService.GetIpAddress() : null;
            if (string.IsNullOrEmpty(address))
                throw new Exception("No network address");
            var device = new PeripheralDevice(connection.ConnectionTypeString, address, address, connection.ServerPort.Value);
            connection.ConnectionState = ConnectionState.Connecting;
            try
            {
                var connected = await SocketService.ConnectAsync(device, false);
                await SocketService.DisconnectAsync(device);
                connection.ConnectionState = connected ? ConnectionState.Listening : ConnectionState.Disconnected;
                return connected;
            }
            catch
            {
                connection.ConnectionState = ConnectionState.Disconnected;
                throw;
            }
        }

        /// <summary>The saved report filters of a report that the active user may use (theirs or shared); with defaultOnly the default ones.</summary>
        public async Task<List<UserSavedFilter>> GetUserSavedFilters(string reportType, bool defaultOnly)
        {
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("EntityType", FilterOperator.IsEqualTo, reportType));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            var result = await UserSavedFilterRepository.GetAllAsync(parameter);
            var userId = ActiveUser != null ? ActiveUser.UserId : Guid.Empty;
            var filters = result.Items.Where(o => !o.UserId.HasValue || o.UserId.Value == userId);
            if (defaultOnly)
            {
                filters = filters.Where(o => o.IsDefault.HasValue && o.IsDefault.Value);
            }
            return filters.OrderBy(o => o.Name).ToList();
        }

        #endregion

        #region Synchronization

        /// <summary>Syncs the store's master data (the MasterData channel), when the cloud answers.</summary>
        public async Task SyncMaster()
        {
            if (!await Ping())
                return;
            var channel = SynchronizationService.GetSynchronizationChannel("MasterData");
            if (channel != null)
            {
                await channel.Start(SynchronizeAction.SyncData);
            }
        }

        /// <summary>Syncs the outlets (the admin app's Outlet channel), when the cloud answers.</summary>
        public async Task SyncOutlet()
        {
            if (!await Ping())
                return;
            var channel = SynchronizationService.GetSynchronizationChannel("Outlet");
            if (channel != null)
            {
                await channel.Start(SynchronizeAction.SyncData);
            }
        }

        /// <summary>Marks entities the cloud already has (sent online) as synced, so the sync does not send them again.</summary>
        public async Task MarkEntityAsSynced(List<IEntity> entities)
        {
            if (entities == null || entities.Count == 0)
                return;
            foreach (var entity in entities)
            {
                entity.EntityAspect.LastSyncDate = DateTime.Now;
            }
            var repository = OrderTransactionRepository as OrderTransactionRepository;
            if (repository != null)
            {
                await repository.SaveAll(entities);
            }
        }

        /// <summary>Tells the screens that the failed-task list changed (they reload their badge on UpdateNotif).</summary>
        public void UpdateSyncNotification()
        {
            OnPropertyChanged("UpdateNotif");
        }

        /// <summary>
        /// The failed tasks still to retry. Mode 0 lists the online-order tasks, mode 1 the peripheral
        /// communication ones (sends to the POS, points of order and kitchen displays).
        /// </summary>
        public async Task<List<TaskNotificationModel>> LoadSyncNotification(int mode)
        {
            var pending = await LoadSyncNotificationCount();
            if (mode == 0)
                return pending.Where(o => o.Type == "OnlineOrder").ToList();
            return pending.Where(o => o.Type != "OnlineOrder").ToList();
        }

        /// <summary>All failed tasks still to retry, newest first.</summary>
        public async Task<List<TaskNotificationModel>> LoadSyncNotificationCount()
        {
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, "pending"));
            var result = await TaskNotificationRepository.GetAllAsync(parameter);
            return result.Items.OrderByDescending(o => o.ModifiedDate).ToList();
        }

        /// <summary>
        /// Keeps a transfer that failed as a task to retry (TaskListViewModel retries it by its type). A pending
        /// task for the same data, destination and type is refreshed instead of repeated.
        /// </summary>
        public async Task CreateFailedSyncData(string data, string message, string destination, string description, string destinationType, string type)
        {
            try
            {
                var pending = await LoadSyncNotificationCount();
                var task = pending.FirstOrDefault(o => o.Type == type && o.Destination == destination && o.Data == data);
                if (task != null)
                {
                    task.Message = message;
                    task.ModifiedDate = DateTime.Now;
                    TaskNotificationRepository.Update(task);
                }
                else
                {
                    task = new TaskNotificationModel
                    {
                        TaskId = Guid.NewGuid(),
                        Status = "pending",
                        Type = type,
                        Data = data,
                        Destination = destination,
                        DestinationType = destinationType,
                        Description = description,
                        Message = message,
                        Retryable = true,
                        CreatedDate = DateTime.Now,
                        ModifiedDate = DateTime.Now,
                    };
                    TaskNotificationRepository.Insert(task);
                }
                await TaskNotificationRepository.SaveChangesAsync();
                UpdateSyncNotification();
            }
            catch (Exception ex)
            {
                Logger.Error("CreateFailedSyncData | " + type + " " + destination, ex);
            }
        }

        #endregion

        #region Saving orders and the order DTO queue

        /// <summary>Queues an entity of the order being saved (SaveOrder); SaveData saves and sends what was queued.</summary>
        internal void AddScope(IEntity entity)
        {
            if (entity != null && !_entitiesInScope.Contains(entity))
            {
                _entitiesInScope.Add(entity);
            }
        }

        /// <summary>
        /// The sale's payments not stored yet (no TransactionId; a payment made earlier on the order carries
        /// its transaction's id, OrderViewModel.ViewOrder) become the order's transactions, queued with it.
        /// The first new cash payment is kept less the change given, as CheckNewCashFromMakePayment counts it.
        /// </summary>
        private void AddTransactions(OrderData orderData)
        {
            if (orderData.TransactionItems == null)
                return;
            var order = orderData.Order;
            var change = orderData.Change;
            foreach (var payment in orderData.TransactionItems.Where(o => o.TransactionId == Guid.Empty && o.PaymentType != null).ToList())
            {
                var transaction = new Transaction();
                transaction.TransactionId = Guid.NewGuid();
                transaction.OrderId = order.OrderId;
                transaction.OutletId = order.OutletId;
                transaction.RegisterId = order.RegisterId;
                if (order.CashierId.HasValue)
                    transaction.UserId = order.CashierId.Value;
                transaction.Channel = order.Channel;
                transaction.Type = "sale";
                transaction.Status = payment.IsPending ? "pending" : "success";
                transaction.Gateway = payment.PaymentType.Gateway;
                transaction.PaymentTypeId = payment.PaymentType.PaymentTypeId;
                transaction.Message = payment.CustomPaymentInput ?? payment.PaymentType.Name;
                transaction.AuthorizationCode = payment.AuthorizationCode;
                transaction.Currency = order.Currency;
                transaction.Amount = payment.PaymentAmount;
                if (transaction.Gateway == "cash" && change > 0)
                {
                    transaction.Amount -= change;
                    change = 0;
                }
                if (payment.CyleTecPayInfo != null)
                    transaction.PaymentInfo = SimpleJson.SerializeObject(payment.CyleTecPayInfo);
                else if (payment.PaymentDataModel != null)
                    transaction.PaymentInfo = SimpleJson.SerializeObject(payment.PaymentDataModel);
                transaction.CreatedBy = ActiveUser != null ? ActiveUser.UserName : null;
                transaction.CreatedDate = DateTime.Now;
                transaction.ModifiedBy = transaction.CreatedBy;
                transaction.ModifiedDate = DateTime.Now;
                order.Transactions.Add(transaction);
                AddScope(transaction);
            }
        }

        /// <summary>
        /// Saves a finished sale: SaveOrder updates the order and queues its entities, which are then saved
        /// locally and sent to the cloud as an order DTO (kept in a pending file when the cloud can't take it).
        /// A payment made on an order already saved (FromMakePayment) needs the cloud: false when it is not reached.
        /// </summary>
        public async Task<bool> SaveData(OrderData orderData, bool markAsPartial = false)
        {
            _entitiesInScope = new List<IEntity>();
            await SaveOrder(orderData, markAsPartial);
            AddTransactions(orderData);
            var entities = _entitiesInScope.ToList();
            _entitiesInScope = new List<IEntity>();

            foreach (var entity in entities)
            {
                cyleTec.DomainModels.Commerce.OrderTransactionRepository.FixSaveEntity(entity);
            }

            if (OrderViewModel != null && OrderViewModel.FromMakePayment)
            {
                if (!await SendDto(entities))
                {
                    return false;
                }
            }

            var repository = OrderTransactionRepository as cyleTec.DomainModels.Commerce.OrderTransactionRepository;
            if (repository != null)
            {
                try
                {
                    await repository.SaveChangesAsync();
                }
                catch (Exception ex)
                {
                    Logger.Error("SaveData | Error when saving order", ex);
                    if (!string.IsNullOrEmpty(ex.Message) && ex.Message.ToLower().Contains("corrupt"))
                    {
                        SendCorruptData();
                    }
                    else
                    {
                        try
                        {
                            await repository.SaveChangesAsync();
                        }
                        catch (Exception ex2)
                        {
                            Logger.Error("SaveData | Error when saving order after retry", ex2);
                        }
                    }
                }

                try
                {
                    // The order goes to the cloud as a DTO below, so the sync channel need not send it.
                    foreach (var entity in entities)
                    {
                        entity.EntityAspect.LastSyncDate = DateTime.Now;
                    }
                    await repository.SaveAll(entities);
                }
                catch (Exception ex)
                {
                    Logger.Error("SaveAll | Error when saving order", ex);
                }
            }

            await SendOrderDTOCore(entities, "");
            if (OrderViewModel == null || !OrderViewModel.FromMakePayment)
            {
                await CheckAfterSave(orderData);
            }
            return true;
        }

        /// <summary>
        /// After a sale is saved: an FnB order is passed on to the points of order and kitchen displays (or
        /// synced to the POS), and an order that can't be read back is logged.
        /// </summary>
        public async Task CheckAfterSave(OrderData orderData)
        {
            if (orderData == null || orderData.Order == null)
                return;
            try
            {
                var saved = await OrderTransactionRepository.GetSingleAsync(orderData.Order.OrderId);
                if (saved == null)
                {
                    Logger.Error("CheckAfterSave | order not found after save | " + orderData.Order.OrderId);
                }
                if (IsFnB())
                {
                    await SyncPooOrderAndTransaction(false, orderData);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("CheckAfterSave | " + orderData.Order.OrderId, ex);
            }
        }

        /// <summary>Marks the serial numbers sold in the order as used.</summary>
        public async Task UpdateLocalSerialNumber(OrderData orderData)
        {
            if (orderData == null || orderData.Order == null)
                return;
            var items = orderData.Items != null && orderData.Items.Count > 0 ? orderData.Items.ToList() : orderData.Order.OrderDetails.ToList();
            var serialNumberIds = items.Where(o => o.OrderDetailPropertiesModel != null && o.OrderDetailPropertiesModel.SerialNumbers != null)
                .SelectMany(o => o.OrderDetailPropertiesModel.SerialNumbers).Select(o => o.SerialNumberId).Distinct().ToList();
            if (serialNumberIds.Count == 0)
                return;

            var repository = ResolveOrCreate<ISerialNumberRepository>(() => new SerialNumberRepository(null));
            var changed = false;
            foreach (var serialNumberId in serialNumberIds)
            {
                var serialNumber = await repository.GetSingleAsync(serialNumberId);
                if (serialNumber != null && serialNumber.Status != SerialNumberStatus.Used)
                {
                    serialNumber.Status = SerialNumberStatus.Used;
                    serialNumber.ModifiedDate = DateTime.Now;
                    if (ActiveUser != null)
                        serialNumber.ModifiedBy = ActiveUser.UserName;
                    repository.Update(serialNumber);
                    changed = true;
                }
            }
            if (changed)
            {
                await repository.SaveChangesAsync();
            }
        }

        /// <summary>The order the entities belong to, as an order DTO in JSON; null when they hold no order.</summary>
        private async Task<Tuple<Guid, string>> CreateOrderDtoAsync(List<IEntity> entities)
        {
            var order = entities.OfType<Order>().FirstOrDefault();
            if (order == null)
            {
                var orderId = entities.OfType<OrderDetail>().Select(o => o.OrderId)
                    .Concat(entities.OfType<Transaction>().Select(o => o.OrderId))
                    .Concat(entities.OfType<Refund>().Select(o => o.OrderId))
                    .FirstOrDefault(o => o != Guid.Empty);
                if (orderId != Guid.Empty)
                    order = await OrderTransactionRepository.GetSingleAsync(orderId);
            }
            if (order == null)
                return null;
            var dto = new DTOService().ConvertToDTO(order);
            return Tuple.Create(order.OrderId, SimpleJson.SerializeObject(dto));
        }

        /// <summary>Sends an order DTO (JSON) to the cloud; the error text, or null when the cloud took it.</summary>
        private async Task<string> SendOrderDtoJsonAsync(string json)
        {
            try
            {
                var repository = Container.Current.Resolve<IConnectionRestRepository>();
                var cancellationTokenSource = new CancellationTokenSource();
                var timer = this.GetService<IApplicationService>().ExecuteTimeout(o => cancellationTokenSource.Cancel(), TimeSpan.FromSeconds(30), cancellationTokenSource);
                var response = await repository.SendOrderDTO(new StringParameter { Value = json }, cancellationTokenSource);
                timer.Dispose();
                if (response == null)
                    return "Unable to connect to server";
                if (!string.IsNullOrEmpty(response.Exception))
                    return response.Exception;
                if (response.Errors != null && response.Errors.Count > 0)
                    return SimpleJson.SerializeObject(response.Errors);
                return null;
            }
            catch (Exception ex)
            {
                return "Unable to connect to server : " + ex.Message;
            }
        }

        /// <summary>Sends the order of the entities to the cloud at once; false (LastOnlineDtoException tells why) when it did not take it.</summary>
        public async Task<bool> SendDto(List<IEntity> entities)
        {
            var orderDto = entities != null ? await CreateOrderDtoAsync(entities) : null;
            if (orderDto == null)
            {
                LastOnlineDtoException = "No order to send";
                return false;
            }
            var error = await SendOrderDtoJsonAsync(orderDto.Item2);
            LastOnlineDtoException = error;
            return error == null;
        }

        /// <summary>
        /// Sends the order of the entities to the cloud; when the cloud can't take it the DTO is kept in a pending
        /// file (order_{id}.pending.txt, the reason in order_{id}.info.txt) for SendOrderDTOQueue. With a file
        /// name, that pending file is the one being sent again.
        /// </summary>
        public async Task<bool> SendOrderDTOCore(List<IEntity> entities, string fileName)
        {
            var orderDto = entities != null ? await CreateOrderDtoAsync(entities) : null;
            if (orderDto == null)
                return false;
            var error = await SendOrderDtoJsonAsync(orderDto.Item2);
            var pendingFile = string.IsNullOrEmpty(fileName) ? "order_" + orderDto.Item1 + ".pending.txt" : fileName;
            var storage = MobileService.LocalStorage;
            if (error == null)
            {
                await DeletePendingDtoFileAsync(pendingFile);
                return true;
            }
            LastOnlineDtoException = error;
            await storage.WriteTextFileAsync(orderDto.Item2, pendingFile, LocalFolderKind.Data, FileWriteMode.Override);
            await storage.WriteTextFileAsync(error, pendingFile.Replace(".pending.txt", ".info.txt"), LocalFolderKind.Data, FileWriteMode.Override);
            return false;
        }

        private async Task DeletePendingDtoFileAsync(string pendingFile)
        {
            var storage = MobileService.LocalStorage;
            if (storage.IsFileExisted(pendingFile, LocalFolderKind.Data))
                await storage.DeleteFileAsync(pendingFile, LocalFolderKind.Data);
            var infoFile = pendingFile.Replace(".pending.txt", ".info.txt");
            if (storage.IsFileExisted(infoFile, LocalFolderKind.Data))
                await storage.DeleteFileAsync(infoFile, LocalFolderKind.Data);
        }

        /// <summary>
        /// Sends every pending order DTO file again; the ones the cloud takes are deleted. The counts and the last
        /// error are left in DtoQueueTotalOrder, DtoQueueErrorCount and DtoQueueErrorMessage, and DtoQueueCompleted
        /// is raised.
        /// </summary>
        public async Task SendOrderDTOQueue(ViewModelBase sender)
        {
            if (_isSendingDtoQueue)
                return;
            _isSendingDtoQueue = true;
            var activityPresenter = sender != null ? sender.ActivityPresenter : null;
            try
            {
                if (activityPresenter != null)
                    activityPresenter.Show("Sending orders");
                var storage = MobileService.LocalStorage;
                var files = await storage.GetFilesAsync(PENDING_DTO_FILE_PATTERN, LocalFolderKind.Data);
                DtoQueueTotalOrder = files.Count;
                DtoQueueErrorCount = 0;
                DtoQueueErrorMessage = null;
                foreach (var file in files)
                {
                    var json = await storage.ReadTextFileAsync(file.Name, LocalFolderKind.Data);
                    var error = string.IsNullOrEmpty(json) ? "Empty order data" : await SendOrderDtoJsonAsync(json);
                    if (error == null)
                    {
                        await DeletePendingDtoFileAsync(file.Name);
                    }
                    else
                    {
                        DtoQueueErrorCount++;
                        DtoQueueErrorMessage = error;
                        await storage.WriteTextFileAsync(error, file.Name.Replace(".pending.txt", ".info.txt"), LocalFolderKind.Data, FileWriteMode.Override);
                    }
                }
            }
            catch (Exception ex)
            {
                DtoQueueErrorMessage = ex.Message;
                Logger.Error("SendOrderDTOQueue", ex);
            }
            finally
            {
                _isSendingDtoQueue = false;
                if (activityPresenter != null)
                    activityPresenter.Hide();
                OnPropertyChanged("DtoQueueCompleted");
            }
        }

        /// <summary>
        /// Tidies the pending order DTO files before they are counted: a pending file holding no order DTO is
        /// dropped, and so is a reason file whose pending file is gone.
        /// </summary>
        public async Task CheckPendingDtoFile()
        {
            var storage = MobileService != null ? MobileService.LocalStorage : null;
            if (storage == null)
                return;
            try
            {
                foreach (var file in await storage.GetFilesAsync(PENDING_DTO_FILE_PATTERN, LocalFolderKind.Data))
                {
                    var json = await storage.ReadTextFileAsync(file.Name, LocalFolderKind.Data);
                    OrderDTO dto = null;
                    try
                    {
                        dto = string.IsNullOrEmpty(json) ? null : SimpleJson.DeserializeObject<OrderDTO>(json);
                    }
                    catch (Exception)
                    {
                    }
                    if (dto == null || dto.OrderId == Guid.Empty)
                    {
                        Logger.Error("CheckPendingDtoFile | unreadable pending order " + file.Name);
                        await DeletePendingDtoFileAsync(file.Name);
                    }
                }
                foreach (var file in await storage.GetFilesAsync("order_*.info.txt", LocalFolderKind.Data))
                {
                    if (!storage.IsFileExisted(file.Name.Replace(".info.txt", ".pending.txt"), LocalFolderKind.Data))
                    {
                        await storage.DeleteFileAsync(file.Name, LocalFolderKind.Data);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("CheckPendingDtoFile", ex);
            }
        }

        #endregion

        #region Corrupt data, backups and support data

        private const string SYSTEM_USER_BACKUP = "system_user.txt";
        private const string SYSTEM_STORE_SETTING_BACKUP = "system_storeSetting.txt";

        /// <summary>The bucket the support data goes to.</summary>
        private const string SUPPORT_DATA_BUCKET = "cyletec-support-data";

        private bool _isCorruptDialogShown;

        /// <summary>
        /// Marks the local data corrupt (kept in the general settings, so the next start asks again) and opens the
        /// corrupt-data dialog, which sends the data to support and clears it.
        /// </summary>
        public async void SendCorruptData()
        {
            try
            {
                var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
                if (generalSettings != null && !generalSettings.IsCorrupt)
                {
                    generalSettings.BeginEdit();
                    generalSettings.IsCorrupt = true;
                    generalSettings.EndEdit();
                    await GetService<IUserSettingsService>().Save(generalSettings);
                }
                if (_isCorruptDialogShown || DialogPresenter == null)
                    return;
                _isCorruptDialogShown = true;
                DialogPresenter.Show<CorruptDialogViewModel>(new NavigationParameter(), new DialogOptions("") { HideButtons = true }, result =>
                {
                    _isCorruptDialogShown = false;
                });
            }
            catch (Exception ex)
            {
                Logger.Error("SendCorruptData", ex);
            }
        }

        /// <summary>
        /// Whether the app's database fails SQLite's integrity check (or can't be read at all). With showDialog a
        /// corrupt database is reported through SendCorruptData.
        /// </summary>
        public async Task<bool> CheckCorrupt(bool showDialog)
        {
            var corrupt = false;
            try
            {
                var connection = ServiceProvider.GetService<ISQLiteService>().OpenDefaultConnection();
                var result = await connection.QueryAsync<PosLoadSettingsViewModel.SqlCheck>("PRAGMA integrity_check");
                corrupt = result.Count == 0 || result.Any(o => !string.Equals(o.Integrity_Check, "ok", StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                Logger.Error("CheckCorrupt", ex);
                corrupt = true;
            }
            if (corrupt && showDialog)
            {
                SendCorruptData();
            }
            return corrupt;
        }

        /// <summary>
        /// Keeps copies of the signed-in user and the store settings in local files, from which HardCorruptRecovery
        /// brings them back (OrderViewModel keeps them current once they exist).
        /// </summary>
        public async Task PerformSystemBackup()
        {
            try
            {
                var storage = MobileService.LocalStorage;
                if (ActiveUser != null)
                {
                    await storage.WriteTextFileAsync(SimpleJson.SerializeObject(ActiveUser.Clone()), SYSTEM_USER_BACKUP, LocalFolderKind.Data, FileWriteMode.Override);
                }
                if (CommerceAppSettings != null && CommerceAppSettings.StoreSettings != null)
                {
                    await storage.WriteTextFileAsync(SimpleJson.SerializeObject(CommerceAppSettings.StoreSettings.Clone()), SYSTEM_STORE_SETTING_BACKUP, LocalFolderKind.Data, FileWriteMode.Override);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("PerformSystemBackup", ex);
            }
        }

        /// <summary>
        /// The database can't be read (malformed): it is emptied (or its file removed when even that fails), the
        /// user and the store settings come back from the system backup, and the corrupt mark is cleared; the
        /// next sync fills the rest.
        /// </summary>
        public async Task HardCorruptRecovery()
        {
            try
            {
                await ClearLocalDatabasesAsync();
            }
            catch (Exception ex)
            {
                Logger.Error("HardCorruptRecovery | clearing failed, removing the database file", ex);
                var appSettings = Container.Current.CanResolve<AppSettings>() ? Container.Current.Resolve<AppSettings>() : null;
                if (appSettings != null && MobileService.LocalStorage.IsFileExisted(appSettings.LocalDatabaseName, LocalFolderKind.Data))
                {
                    await MobileService.LocalStorage.DeleteFileAsync(appSettings.LocalDatabaseName, LocalFolderKind.Data);
                }
            }
            ResetLoadedSettings();

            var storage = MobileService.LocalStorage;
            try
            {
                if (storage.IsFileExisted(SYSTEM_USER_BACKUP, LocalFolderKind.Data))
                {
                    var user = SimpleJson.DeserializeObject<User>(await storage.ReadTextFileAsync(SYSTEM_USER_BACKUP, LocalFolderKind.Data));
                    if (user != null)
                    {
                        var userRepository = UserRepository;
                        userRepository.Insert(user);
                        await userRepository.SaveChangesAsync();
                    }
                }
                if (storage.IsFileExisted(SYSTEM_STORE_SETTING_BACKUP, LocalFolderKind.Data))
                {
                    var storeSetting = SimpleJson.DeserializeObject<StoreSetting>(await storage.ReadTextFileAsync(SYSTEM_STORE_SETTING_BACKUP, LocalFolderKind.Data));
                    if (storeSetting != null)
                    {
                        StoreSettingRepository.Insert(storeSetting);
                        await StoreSettingRepository.SaveChangesAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("HardCorruptRecovery | restoring the system backup", ex);
            }

            var generalSettings = CommerceAppSettings != null ? CommerceAppSettings.GeneralSettings : null;
            if (generalSettings != null && generalSettings.IsCorrupt)
            {
                generalSettings.BeginEdit();
                generalSettings.IsCorrupt = false;
                generalSettings.EndEdit();
                await GetService<IUserSettingsService>().Save(generalSettings);
            }
        }

        /// <summary>
        /// Sends the app's databases (main, point of order, logs, activity logs), gzipped, to support through the
        /// S3 service, filed under the store and register. False when a file could not be sent, none was found or
        /// there is no S3 service; the corrupt-data dialog then offers the mail.
        /// </summary>
        public async Task<bool> ExecuteSendAllData(string reason)
        {
            var s3Service = ServiceProvider.GetService<IAmazonS3Service>();
            var storage = MobileService != null ? MobileService.LocalStorage : null;
            if (s3Service == null || storage == null)
                return false;

            var appSettings = Container.Current.CanResolve<AppSettings>() ? Container.Current.Resolve<AppSettings>() : null;
            var databases = new List<string>();
            databases.Add(appSettings != null ? appSettings.LocalDatabaseName : "cyleTec.db3");
            databases.Add(new PooLocalDataRepository().PooDatabaseName);
            databases.Add("cyleTecLog.db3");
            databases.Add("cyleTecActivityLog.db3");

            var folder = (CommerceAppSettings != null ? CommerceAppSettings.StoreIdFormatted : "store") + "/" +
                (CommerceAppSettings != null && CommerceAppSettings.RegisterId != null ? CommerceAppSettings.RegisterId : "register") + "/" +
                DateTime.Now.ToString("yyyyMMddHHmmss");
            try
            {
                var gzip = new GZipRequestFilter();
                var sent = 0;
                foreach (var database in databases)
                {
                    if (!storage.IsFileExisted(database, LocalFolderKind.Data))
                        continue;
                    var data = gzip.Compress(await storage.ReadFileAsync(database, LocalFolderKind.Data));
                    var zipName = System.IO.Path.GetFileNameWithoutExtension(database) + ".gz";
                    await storage.WriteFileAsync(data, zipName, LocalFolderKind.Data);
                    var zipFile = (await storage.GetFilesAsync(zipName, LocalFolderKind.Data)).FirstOrDefault();
                    if (zipFile == null)
                        return false;
                    await s3Service.UploadFile(SUPPORT_DATA_BUCKET, folder + "/" + zipName, zipFile.FullName, "application/gzip");
                    await storage.DeleteFileAsync(zipName, LocalFolderKind.Data);
                    sent++;
                }
                if (sent == 0)
                    return false;
                var info = await GetInfo();
                var infoName = "info.html";
                await storage.WriteTextFileAsync(reason + "<br/>" + info, infoName, LocalFolderKind.Data, FileWriteMode.Override);
                var infoFile = (await storage.GetFilesAsync(infoName, LocalFolderKind.Data)).FirstOrDefault();
                if (infoFile != null)
                {
                    await s3Service.UploadFile(SUPPORT_DATA_BUCKET, folder + "/" + infoName, infoFile.FullName, "text/html");
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("ExecuteSendAllData | " + reason, ex);
                return false;
            }
        }

        /// <summary>The device, app and session facts a support mail or upload carries (HTML lines).</summary>
        public async Task<string> GetInfo()
        {
            var lines = new List<string>();
            var settings = CommerceAppSettings;
            var account = AccountService != null ? AccountService.GetAccount() : null;
            lines.Add("Date : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            lines.Add("Username : " + (account != null ? account.Username : "-"));
            if (settings != null)
            {
                lines.Add("App Kind : " + settings.AppKind);
                lines.Add("Store : " + (settings.Store != null ? settings.Store.Name : "-") + " (" + settings.StoreIdFormatted + ")");
                lines.Add("Outlet Id : " + settings.OutletId);
                lines.Add("Register : " + (settings.Register != null ? settings.Register.Name : "-") + " (" + settings.RegisterId + ")");
                if (settings.GeneralSettings != null)
                {
                    lines.Add("Version : " + settings.GeneralSettings.Version);
                    lines.Add("Http Mode : " + settings.GeneralSettings.HttpMode);
                    lines.Add("Corrupt : " + settings.GeneralSettings.IsCorrupt);
                }
            }
            lines.Add("User : " + (ActiveUser != null ? ActiveUser.UserName : "-"));
            lines.Add("Connected : " + IsConnectedToInternet);
            lines.Add("Point of Sale : " + (PointOfSaleDevice != null ? PointOfSaleDevice.Address : "-"));
            lines.Add("Last Sync : " + LastSyncTime);
            try
            {
                var pendingOrders = await MobileService.LocalStorage.GetFilesAsync(PENDING_DTO_FILE_PATTERN, LocalFolderKind.Data);
                lines.Add("Pending Orders : " + pendingOrders.Count);
            }
            catch (Exception)
            {
            }
            return string.Join("<br/>", lines);
        }

        #endregion

        #region Payment acknowledgements

        /// <summary>Acknowledges a card payment to the payment host; a failure comes back as an unsuccessful response.</summary>
        public async Task<GoSwiffSendAcknowledgeResponse> SendAcknowledgeAsync(TransactionData transactionData, byte[] signature)
        {
            var paymentService = ServiceProvider.GetService<IGoSwiffPaymentService>();
            if (paymentService == null)
                return new GoSwiffSendAcknowledgeResponse { Success = false, ErrorMessage = "Payment service is not available." };
            try
            {
                return await paymentService.SendAcknowledge(transactionData, signature) ?? new GoSwiffSendAcknowledgeResponse { Success = false };
            }
            catch (Exception ex)
            {
                Logger.Error("SendAcknowledge", ex);
                return new GoSwiffSendAcknowledgeResponse { Success = false, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Keeps the acknowledgement in the ack log (pending) and sends it; a sent one is marked sent, the others
        /// wait in the ack list for SendAck.
        /// </summary>
        public async Task SendAcknowledgeAndCreateAckDataAsync(TransactionData transactionData, byte[] signature)
        {
            var ackData = new AckData
            {
                OrderId = OrderViewModel != null && OrderViewModel.Order != null ? OrderViewModel.Order.OrderId : Guid.Empty,
                TransactionData = SimpleJson.SerializeObject(transactionData),
                Signature = signature,
                Status = "pending",
            };
            object transactionRef;
            if (transactionData != null && transactionData.TryGetValue("TransactionRef", out transactionRef) && transactionRef != null)
                ackData.TransactionRef = transactionRef.ToString();
            try
            {
                AckLogRepository.Insert(ackData);
                await AckLogRepository.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                Logger.Error("SendAcknowledgeAndCreateAckData | store", ex);
            }

            var response = await SendAcknowledgeAsync(transactionData, signature);
            if (response.Success)
            {
                ackData.Status = "sent";
                AckLogRepository.Update(ackData);
                await AckLogRepository.SaveChangesAsync();
            }
        }

        /// <summary>The acknowledgements not sent yet.</summary>
        public async Task<List<AckData>> GetPendingAck()
        {
            var result = await AckLogRepository.GetAllAsync();
            return result.Items.Where(o => o.Status != "sent").ToList();
        }

        /// <summary>Sends the acknowledgements given (all pending ones when null); each sent one is marked sent.</summary>
        public async Task SendAck(List<AckData> items)
        {
            if (items == null)
                items = await GetPendingAck();
            foreach (var ackData in items.Where(o => o.Status != "sent").ToList())
            {
                var transactionData = new TransactionData();
                var values = string.IsNullOrEmpty(ackData.TransactionData) ? null : SimpleJson.DeserializeObject<Dictionary<string, object>>(ackData.TransactionData);
                if (values != null)
                {
                    foreach (var pair in values)
                        transactionData[pair.Key] = pair.Value;
                }
                var response = await SendAcknowledgeAsync(transactionData, ackData.Signature);
                if (response.Success)
                {
                    ackData.Status = "sent";
                    AckLogRepository.Update(ackData);
                }
            }
            await AckLogRepository.SaveChangesAsync();
        }

        #endregion
    }
}
