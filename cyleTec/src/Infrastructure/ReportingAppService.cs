/*
 * Configures and runs an app shell on top of CommonAppService. Its overrides set app settings,
 * logging, services, repositories, the REST client and the synchronization service, and they react
 * to start, sync, notifications, reachability changes and termination. The constructor registers
 * shared singletons in Container.Current: a printer manager, a collection manager and two view
 * models. It then wires the REST client, push notification and synchronization setup, so most
 * clients and repositories are built only when resolved. Push notifications flagged for sync go
 * through ResetSync, which delays each kind of refresh with a three-second timer and restarts the
 * timer when a newer notification of the same kind arrives. Reset replaces the view models and
 * collection manager but keeps the printer manager.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Locations;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Logging.TraceListeners;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.Services.Social;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Notifications;
using Intersoft.AppFramework.PushNotification;
using Intersoft.AppFramework.Security;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.Secure;
using cyleTec.ModelServices;
using cyleTec.Services;
using cyleTec.Diagnostics;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Infrastructure;
using cyleTec.Models;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// The protected virtual Initialize methods let a subclass change how the REST client, push
    /// notifications or synchronization are set up, because the constructor calls them through
    /// virtual dispatch.
    /// </summary>
    public class ReportingAppService : CommonAppService
    {
        #region Constructors
        /// <summary>
        /// The singletons are registered before any Initialize call, so factories and handlers that
        /// resolve them later find instances. InitializeRestClient and
        /// InitializeSynchronizationService only register factories.
        /// InitializePushNotificationService also resolves and initializes the push service at
        /// once.
        /// </summary>
        public ReportingAppService(IApplicationContext context)
            : base(context)
        {
            // PrinterManager is registered only here. Reset re-registers the collection manager
            // and view models but leaves this instance in place.
            Container.Current.RegisterInstance<PrinterManager>(new PrinterManager());
            Container.Current.RegisterInstance<CollectionManager>(new CollectionManager());

            Container.Current.RegisterInstance<ViewModels.AppViewModel>(new ViewModels.AppViewModel());
            Container.Current.RegisterInstance<ViewModels.OrderViewModel>(new ViewModels.OrderViewModel());

            this.InitializeRestClient();// it should be here before the PushNotificationService
            this.InitializePushNotificationService();
            // Registered last. Its factory builds the sync service when ISynchronizationService is
            // first resolved, not during construction.
            this.InitializeSynchronizationService();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each source is a one-shot 3000 ms timer for one kind of refresh. ResetSync replaces it
        /// when a newer notification of the same kind arrives.
        /// </summary>
        CancellationTokenSource NormalSyncCancellationToken { get; set; }
        CancellationTokenSource MasterSyncCancellationToken { get; set; }
        CancellationTokenSource CollectionSyncCancellationToken { get; set; }

        /// <summary>
        /// Each flag is true only while ResetSync cancels the matching timer. Cancel runs
        /// registered callbacks synchronously, so the callback sees true and skips its work. A
        /// timer that expires on its own finds the flag false.
        /// </summary>
        private bool NormalCancellationTokenCancelRequested { get; set; }
        private bool MasterCancellationTokenCancelRequested { get; set; }
        private bool CollectionCancellationTokenCancelRequested { get; set; }

        /// <summary>
        /// Resolved from ServiceProvider on every access, so it returns whatever IAccountService is
        /// registered at that moment; InitializeServices registers CommerceWebApiAccountService.
        /// </summary>
        protected IAccountService AccountService { get { return ServiceProvider.GetService<IAccountService>(); } }
        /// <summary>
        /// Set true just before reachability monitoring starts. The first reachability callback
        /// only clears it, and later callbacks may sync.
        /// </summary>
        protected bool AttachingReachabilityChanges { get; set; }

        /// <summary>
        /// Resolved on each access rather than cached, so after Reset registers a new
        /// CollectionManager, pending timer callbacks clear the new instance.
        /// </summary>
        private CollectionManager CollectionManager
        {
            get
            {
                return Container.Current.Resolve<CollectionManager>();
            }
        }

        /// <summary>
        /// Created on first access through the property below and then reused. It holds only the
        /// diagnostic log tables, apart from LocalDataRepository.
        /// </summary>
        private LogLocalDataRepository _logLocalDataRepository;
        internal LogLocalDataRepository LogLocalDataRepository
        {
            get
            {
                if (_logLocalDataRepository == null)
                {
                    _logLocalDataRepository = new ModelServices.LogLocalDataRepository();
                }
                return _logLocalDataRepository;
            }
        }

        protected IReachabilityService ReachabilityService { get { return ServiceProvider.GetService<IReachabilityService>(); } }
        protected ISynchronizationService SynchronizationService { get { return GetService<ISynchronizationService>(); } }
        IUserService UserService { get { return ServiceProvider.GetService<IUserService>(); } }
        #endregion

        #region Methods
        #region Events
        /// <summary>
        /// Starts from the base settings. The local database file cyleTec.db3 is placed in the Data
        /// folder, and both data synchronization and push registration are set to run on start.
        /// </summary>
        protected override AppSettings InitializeAppSettings()
        {
            AppSettings appSettings = base.InitializeAppSettings();
            appSettings.LocalDatabaseName = "cyleTec.db3";
            appSettings.LocalDatabaseLocation = LocalFolderKind.Data;
            appSettings.EnableDataSynchronization = true;
            appSettings.DataSynchronizationMode = DataSynchronizationMode.OnStart;
            appSettings.EnablePushNotification = true;
            appSettings.PushRegistrationMode = PushRegistrationMode.OnStart;

            return appSettings;
        }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            CommerceAppSettings settings = base.InitializeCommerceAppSettings();
            // The kind "admin" is carried in CommerceAppSettings, which the REST client factory
            // assigns to every client it builds.
            settings.AppKind = "admin";

            return settings;
        }

        /// <summary>
        /// LogWriterService is added first because the last step resolves ILogWriterService to
        /// register the configured LogWriter. Reversing the order would leave nothing to resolve
        /// there.
        /// </summary>
        protected override void InitializeDiagnostics()
        {
            base.InitializeDiagnostics();

            /// Register LogWriterService
            ServiceProvider.AddService<ILogWriterService, LogWriterService>();

            var logWriter = new LogWriter();

            var synchronizationTraceSourceListeners = new List<TraceListener>()
            {
                new AppSynchronizationTraceListener()
            };

            // Synchronization entries go only to AppSynchronizationTraceListener at Verbose level.
            // The dictionary key matches the source name.
            var synchronizationTraceSource = new LogSource("Synchronization", synchronizationTraceSourceListeners, SourceLevel.Verbose);
            logWriter.TraceSources.Add("Synchronization", synchronizationTraceSource);

            var appTraceSourceListeners = new List<TraceListener>()
            {
                new AppTraceListener()
            };

            // Application entries combine the Verbose, Debug and Warning flags into one level and
            // go to AppTraceListener.
            var appTraceSource = new LogSource("Application", appTraceSourceListeners, SourceLevel.Verbose | SourceLevel.Debug | SourceLevel.Warning);
            logWriter.TraceSources.Add("Application", appTraceSource);


            /// Register LogWriter
            ServiceProvider.GetService<ILogWriterService>().RegisterLogWriter(logWriter);
        }

        /// <summary>
        /// Initialize the <see cref="PushNotificationService"/>.
        /// </summary>
        protected virtual void InitializePushNotificationService()
        {
            // The registered factory returns a converter, not a token. The account and device name
            // are therefore read each time a token is converted, not at registration. UserId,
            // OperatingSystem and Token are copied from the incoming token, and Name and
            // RegisterId are added from the device context and the account's RegisterId property.
            Container.Current.Register<Func<Intersoft.AppFramework.Models.UserDeviceToken, Intersoft.AppFramework.Models.UserDeviceToken>>(c =>
            {
                return o =>
                {
                    IAccount account = GetService<IAccountService>().GetAccount();
                    CommerceDeviceToken deviceToken = new CommerceDeviceToken()
                    {
                        UserId = o.UserId,
                        OperatingSystem = o.OperatingSystem,
                        Token = o.Token,
                        Name = GetService<IApplicationService>().GetContext().Device.Name,
                        RegisterId = account.GetProperty("RegisterId"),
                    };
                    return deviceToken;
                };
            });

            // IPushNotificationService is resolved here during construction, so it must already be
            // registered by then. The channel name is a fixed literal, and the project id comes
            // from the inherited property.
            ServiceProvider.GetService<IPushNotificationService>().Initialize(
                new PushNotificationSettings()
                {
                    GoogleProjectId = GoogleProjectId,
                    WindowsPhoneChannelName = "FensalixBusinessAppChannel"
                });
        }

        /// <summary>
        /// Base registrations run first. The user and push repositories get a ContainerLifetime
        /// manager; the REST repositories are mapped by type. Each entity repository is created by
        /// a lambda that resolves a named IEntityContainer at resolve time. Most use "Default",
        /// peripherals use "Local" and logs use "Log".
        /// </summary>
        protected override void InitializeRepositories()
        {
            base.InitializeRepositories();

            // The Identity IUserRepository is written in full because the commerce domain
            // namespace also declares an IUserRepository. That one is registered separately with
            // its own repository below.
            Container.Current.Register<Intersoft.AppFramework.Identity.IUserRepository, CommerceUserRepository>().WithLifetimeManager(new ContainerLifetime());
            Container.Current.Register<IPushNotificationRepository, PushNotificationRepository>().WithLifetimeManager(new ContainerLifetime());

            Container.Current.Register<IStoreRestRepository, StoreRestRepository>();
            Container.Current.Register<IStoreMerchantRestRepository, StoreMerchantRestRepository>();
            Container.Current.Register<IRegisterRestRepository, RegisterRestRepository>();
            Container.Current.Register<IEmailRestRepository, EmailRestRepository>();
            Container.Current.Register<IConnectionRestRepository, ConnectionRestRepository>();

            // Casting to the interface makes the lambda's return type, and so the registered
            // service type, the interface instead of the concrete class. Every lambda registration
            // below relies on the same cast.
            Container.Current.Register(c => (cyleTec.DomainModels.Commerce.IUserRepository)new cyleTec.DomainModels.Commerce.UserRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IUserLoginRepository)new UserLoginRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (ITableRepository)new TableRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (ITableLayoutRepository)new TableLayoutRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IStoreRepository)new StoreRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IDiscountRepository)new DiscountRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ICollectionRepository)new CollectionRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ICollectionProductRepository)new CollectionProductRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (ICollectionProductPositionRepository)new CollectionProductPositionRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IReceiptTemplateRepository)new ReceiptTemplateRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IPromotionRepository)new PromotionRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ITransactionRepository)new TransactionRepository(c.Resolve<IEntityContainer>("Default")));

            Container.Current.Register(c => (IProductRepository)new ProductRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductBundleRepository)new ProductBundleRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IModifierRepository)new ModifierRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductModifierGroupRepository)new ProductModifierGroupRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IModifierGroupRepository)new ModifierGroupRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductTaxRepository)new ProductTaxRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductInventoryRepository)new ProductInventoryRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductImageRepository)new ProductImageRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductHeaderRepository)new ProductHeaderRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductDescriptionRepository)new ProductDescriptionRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductTypeRepository)new ProductTypeRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductVariantRepository)new ProductVariantRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IProductVariantGroupRepository)new ProductVariantGroupRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });

            Container.Current.Register(c => (IOrderRepository)new OrderRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOrderDetailRepository)new OrderDetailRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ITaxRepository)new TaxRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IPaymentTypeRepository)new PaymentTypeRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ICustomerRepository)new CustomerRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ICustomerAddressRepository)new CustomerAddressRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (ICustomerTagRepository)new CustomerTagRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IAddressRepository)new AddressRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOrderDetailPropertyRepository)new OrderDetailPropertyRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IVendorRepository)new VendorRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true });
            Container.Current.Register(c => (IAdditionalChargeRepository)new AdditionalChargeRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOutletRepository)new OutletRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRegisterRepository)new RegisterRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IStoreSettingRepository)new StoreSettingRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOrderPropertyRepository)new OrderPropertyRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRegisterShiftRepository)new RegisterShiftRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRegisterClosedHistoryRepository)new RegisterClosedHistoryRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRegisterShiftTransactionRepository)new RegisterShiftTransactionRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRegisterUsageHistoryRepository)new RegisterUsageHistoryRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOutletSettingRepository)new OutletSettingRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOrderOnlineRepository)new OrderOnlineRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRefundRepository)new RefundRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IRefundDetailRepository)new RefundDetailRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IFulfillmentRepository)new FulfillmentRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IFulfillmentDetailRepository)new FulfillmentDetailRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IOrderTransactionRepository)new OrderTransactionRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IUserNotificationRepository)new UserNotificationRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register(c => (IUserSavedFilterRepository)new UserSavedFilterRepository(c.Resolve<IEntityContainer>("Default")));
            // Peripherals are kept in the "Local" entity container, separate from the "Default"
            // business data.
            Container.Current.Register(c => (IPeripheralRepository)new PeripheralRepository(c.Resolve<IEntityContainer>("Local")) { LoadFromContainerWhenAvailable = true });
            // Both log repositories use the "Log" container, so diagnostic data never mixes with
            // business entities.
            Container.Current.Register(c => (ISynchronizationLogRepository)new SynchronizationLogRepository(c.Resolve<IEntityContainer>("Log")));
            Container.Current.Register(c => (IApplicationLogRepository)new ApplicationLogRepository(c.Resolve<IEntityContainer>("Log")));
            // These two are mapped by type like the REST repositories above and take no entity
            // container argument here.
            Container.Current.Register<IDashboardReportRepository, DashboardReportRepository>();
            Container.Current.Register<IOwnerNotificationRestRepository, OwnerNotificationRestRepository>();
        }

        /// <summary>
        /// The factory is registered with the activator service. Each time it runs it builds a
        /// CyleTecRestClient from the current AppSettings, CommerceAppSettings and account, so
        /// values changed later affect only clients built afterward.
        /// </summary>
        protected virtual void InitializeRestClient()
        {
            GetService<IActivatorService>().Register<IRestClient>(c =>
            {
                var restClient = new CyleTecRestClient(AppSettings.RestServiceUrl)
                {
                    CommerceAppSettings = CommerceAppSettings
                };
                // Request and response GZip filters are added as a pair, so outgoing bodies and
                // incoming bodies go through matching filters.
                restClient.AddRequestFilter(new GZipRequestFilter());
                restClient.AddResponseFilter(new GZipResponseFilter());
                restClient.TypeResolver = new Intersoft.Fensalix.RestClient.EntityTypeResolver();

                // The authentication service id, URL and account are read at build time. A client
                // built before login keeps whatever GetAccount returned then.
                restClient.AuthenticationServiceId = this.AccountService.ServiceId;
                restClient.AuthenticationUrl = AppSettings.AuthenticationUrl;
                restClient.Account = this.AccountService.GetAccount();

                return restClient;
            });
        }

        /// <summary>
        /// App services are added after the base ones. The push, account and user services resolved
        /// elsewhere in this class are among them.
        /// </summary>
        protected override void InitializeServices()
        {
            base.InitializeServices();

            ServiceProvider.AddService<IUserService, CommerceUserService>();
            ServiceProvider.AddService<IAccountService, CommerceWebApiAccountService>();
            ServiceProvider.AddService<IValidationService, ValidationService>();
            ServiceProvider.AddService<IAuthenticationService, AuthenticationService>();
            ServiceProvider.AddService<ISocialNetworkService, SocialNetworkService>();
            ServiceProvider.AddService<IPushNotificationService, PushNotificationService>();
            ServiceProvider.AddService<IPushRegistrationService, PushRegistrationService>();
            ServiceProvider.AddService<ILocalizationService, LocalizationService>();
            ServiceProvider.AddService<IResourceLoaderService, ResourceLoaderService>();
            ServiceProvider.AddService<IResourceCacheService, ResourceCacheService>();
            ServiceProvider.AddService<IImageLoaderService, ImageLoaderService>();
            ServiceProvider.AddService<ISQLiteService, SQLiteService>();
            ServiceProvider.AddService<IUserSettingsService, UserSettingsService>();

            // The default resources are registered right after ILocalizationService is added,
            // because it is resolved here and would not exist before that AddService call.
            ServiceProvider.GetService<ILocalizationService>().RegisterResource(new cyleTec.Resources.DefaultAppResources());
        }

        /// <summary>
        /// Each await finishes before the next starts: first the two log entry tables in the log
        /// repository, then the SynchronizationTypes tables, then the OrderDetailData table in
        /// LocalDataRepository.
        /// </summary>
        internal async Task InitializeSqliteDatabase()
        {
            var logTypes = new Type[] {
                typeof(SynchronizationDiagnosticLogEntry),
                typeof(DiagnosticLogEntry),
            };
            await LogLocalDataRepository.CreateTablesAsync(logTypes);

            await LocalDataRepository.CreateTablesAsync(SynchronizationTypes);
            await LocalDataRepository.CreateTablesAsync(new Type[] { typeof(OrderDetailData) });            
        }

        /// <summary>
        /// Migrates the same log types and SynchronizationTypes that InitializeSqliteDatabase
        /// creates. OrderDetailData is not part of this list.
        /// </summary>
        internal async Task MigrateSqliteDatabase()
        {
            var logTypes = new Type[] {
                typeof(SynchronizationDiagnosticLogEntry),
                typeof(DiagnosticLogEntry)
            };
            await LogLocalDataRepository.MigrateTablesAsync(logTypes);

            await LocalDataRepository.MigrateTablesAsync(SynchronizationTypes);
        }

        /// <summary>
        /// The lambda runs when ISynchronizationService is first resolved, so the type lists,
        /// channels and status flag are built then and not at registration.
        /// </summary>
        protected virtual void InitializeSynchronizationService()
        {
            // Register synchronization service
            ServiceProvider.AddService<ISynchronizationService>((c) =>
            {
                // These types form the MasterData channel.
                var masterDataTypes = new Type[]
                    {
                        typeof(Store),
                        typeof(StoreSetting),
                        typeof(User),
                    };
                // These types form the OrderAndTransaction channel.
                var syncTypes = new Type[] {
                    typeof(Register),
                    typeof(Outlet),
                    typeof(OrderProperty),
                    typeof(OrderDetailProperty),
                    typeof(Order),
                    typeof(OrderDetail),
                    typeof(Transaction),
                    typeof(Refund),
                    typeof(RefundDetail),
                    typeof(Fulfillment),
                    typeof(FulfillmentDetail),
                    typeof(Customer),
                    typeof(Address),
                };

                var outletTypes = new Type[] {
                    typeof(Outlet),
                };
                var userSavedFilterTypes = new Type[] {
                    typeof(UserSavedFilter)
                };

                // The service works against the "Default" entity container, which most
                // repositories registered in InitializeRepositories also use.
                var syncService = new cyleTecSynchronizationService(Container.Current.Resolve<IEntityContainer>("Default"));
                // The Remove strategy is chosen for pending changes that the service treats as
                // invalid.
                syncService.InvalidPendingChangesStrategy = InvalidPendingChangesStrategy.Remove;
                // Reuses the inherited SynchronizationTypes list. The same list is passed to
                // CreateTablesAsync and MigrateTablesAsync, so the local tables and the
                // synchronized types come from one source.
                syncService.SynchronizationTypes = SynchronizationTypes;
                // Master data, outlets, orders and transactions are sent and received (the owner's
                // order list shows the orders the registers sent); saved filters are only sent.
                syncService.RegisterSynchronizationChannel(new SynchronizationChannel("MasterData", 0)
                {
                    Types = masterDataTypes,
                    SynchronizationMode = Intersoft.AppFramework.SynchronizationMode.SendAndReceive,
                    AutoRetry = true,
                    UserSpecific = false
                });
                // Outlet also appears in the OrderAndTransaction channel, so both channels send and
                // receive it.
                syncService.RegisterSynchronizationChannel(new SynchronizationChannel("Outlet", 0)
                {
                    Types = outletTypes,
                    SynchronizationMode = Intersoft.AppFramework.SynchronizationMode.SendAndReceive,
                    AutoRetry = true,
                    UserSpecific = false
                });
                // All four channels set AutoRetry and are not user specific, so every channel
                // keeps the same retry behavior for all users.
                syncService.RegisterSynchronizationChannel(new SynchronizationChannel("OrderAndTransaction", 0)
                {
                    Types = syncTypes,
                    SynchronizationMode = Intersoft.AppFramework.SynchronizationMode.SendAndReceive,
                    AutoRetry = true,
                    UserSpecific = false
                });
                syncService.RegisterSynchronizationChannel(new SynchronizationChannel("UserSavedFilter", 0)
                {
                    Types = userSavedFilterTypes,
                    SynchronizationMode = Intersoft.AppFramework.SynchronizationMode.Send,
                    AutoRetry = true,
                    UserSpecific = false
                });

                // Enables synchronization status UI
                syncService.ShowStatus = CommerceAppSettings.DeploymentMode == DeploymentMode.Development;

                return syncService;
            });
        }
        #endregion

        #region Overrides
        // Called when a device token is received.
        protected override async void OnDeviceTokenReceived(Intersoft.Fensalix.DeviceToken deviceToken)
        {
            // This is an async void override: the base handler runs first, and the caller does not
            // wait for the awaited push calls below.
            base.OnDeviceTokenReceived(deviceToken);

            IPushRegistrationService pushRegistrationService = GetService<IPushRegistrationService>();
            IUserService userService = GetService<IUserService>();
            IUser user = userService.GetCurrentUser();

            // With no current user nothing is saved or registered. Otherwise the token is saved
            // before it is registered, both for the same user.
            if (user != null)
            {
                // Should register the device token to the server.
                if (await pushRegistrationService.ShouldRegisterDeviceTokenAsync(deviceToken))
                {
                    await pushRegistrationService.SaveDeviceTokenAsync(deviceToken, user);
                    await pushRegistrationService.RegisterDeviceTokenAsync(deviceToken, user);
                }
            }
        }

        /// <summary>
        /// Each mode has its own timer, cancel flag and action, so refreshes of different kinds do
        /// not cancel each other. Mode 3 and any value other than 0, 1 or 2 take the final branch.
        /// </summary>
        private void ResetSync(int mode, Notification notification)
        {
            //mode 0 for normal sync
            //mode 1 for master sync
            //mode 2 for collection sync
            //mode 3 for userSetting update

            if (mode == 0)
            {
                // Replacing a running timer: the flag is set, Cancel fires the old callback
                // synchronously, the callback sees the flag and does nothing, and then the flag is
                // cleared for the new timer.
                if (NormalSyncCancellationToken != null)
                {
                    NormalCancellationTokenCancelRequested = true;
                    NormalSyncCancellationToken.Cancel();
                    NormalSyncCancellationToken = null;
                    NormalCancellationTokenCancelRequested = false;
                }

                // The new source cancels itself after 3000 ms; that expiry runs the callback with
                // the flag false, so OnSync runs. Example: sync notifications at 0 s and 1 s. The
                // second replaces the first timer, and one OnSync runs at about 4 s.
                NormalSyncCancellationToken = new CancellationTokenSource(3000);
                NormalSyncCancellationToken.Token.Register(() =>
                {
                    if (!NormalCancellationTokenCancelRequested)
                    {
                        OnSync(null);
                    }
                });
            }
            else if (mode == 1)
            {
                if (MasterSyncCancellationToken != null)
                {
                    MasterCancellationTokenCancelRequested = true;
                    MasterSyncCancellationToken.Cancel();
                    MasterSyncCancellationToken = null;
                    MasterCancellationTokenCancelRequested = false;
                }

                MasterSyncCancellationToken = new CancellationTokenSource(3000);
                // The value of UserInfo["Master"] decides the work when the timer fires. A value
                // that converts to true runs SyncMaster, and any other value runs a full OnSync.
                MasterSyncCancellationToken.Token.Register(async () =>
                {
                    if (!MasterCancellationTokenCancelRequested)
                    {
                        if (Convert.ToBoolean(notification.UserInfo["Master"]))
                        {
                            await AppViewModel.SyncMaster();
                        }
                        else
                        {
                            OnSync(null);
                        }
                    }
                });
            }
            else if (mode == 2)
            {
                if (CollectionSyncCancellationToken != null)
                {
                    CollectionCancellationTokenCancelRequested = true;
                    CollectionSyncCancellationToken.Cancel();
                    CollectionSyncCancellationToken = null;
                    CollectionCancellationTokenCancelRequested = false;
                }

                CollectionSyncCancellationToken = new CancellationTokenSource(3000);
                // Collection timers only clear the collection manager's dictionary; no sync is
                // started from here.
                CollectionSyncCancellationToken.Token.Register(() =>
                {
                    if (!CollectionCancellationTokenCancelRequested)
                    {
                        CollectionManager.ClearDictionary();
                    }
                });
            }
            else
            {
                // Runs at once, with no timer and no replacing of earlier calls. The returned task
                // is not awaited.
                AppViewModel.SyncMaster();
            }
        }

        /// Called when a notification is received.
        protected override void OnNotificationReceived(Notification notification)
        {
            // The base handler runs first. The chart refresh below also runs when the drawer check
            // would stop sync handling.
            base.OnNotificationReceived(notification);
            //if order notification received then raise the dashboard chart redraw property
            if (notification.Title != null && notification.Title.Contains("Order  Notification") || notification.Message != null && notification.Message.Contains("Order  Notification"))
            {
                // && binds tighter than ||, so each null check guards only its own Contains, and
                // either a matching title or a matching message raises RefreshChart.
                AppViewModel.RaisePropertyChange("RefreshChart");
            }
            // All sync handling is skipped until AppViewModel reports that navigation to the
            // drawer has happened.
            if (!AppViewModel.IsNavigatedToDrawer)
            {
                return;
            }
            //check if data synchronization is enabled
            if ((Container.Current.Resolve<AppSettings>().EnableDataSynchronization) && notification.UserInfo.ContainsKey("Sync") && Convert.ToBoolean(notification.UserInfo["Sync"]))
            {
                // The order of checks matters. UserSetting runs mode 3 and stops.
                // RefreshCollections starts the collection timer and goes on. Master starts the
                // master timer and stops. Otherwise the normal timer starts. Example: Sync true
                // with RefreshCollections but no Master starts both the collection timer and the
                // normal timer.
                if (notification.UserInfo.ContainsKey("UserSetting"))
                {
                    ResetSync(3, notification);
                    return;
                }
                if (notification.UserInfo.ContainsKey("RefreshCollections"))
                {
                    ResetSync(2, notification);
                }
                if (notification.UserInfo.ContainsKey("Master"))
                {
                    ResetSync(1, notification);
                    return;
                }
                ResetSync(0, notification);
            }
        }

        /// <summary>
        /// The first callback after monitoring starts only clears AttachingReachabilityChanges, so
        /// starting the monitor never triggers a sync by itself.
        /// </summary>
        protected void OnReachabilityChanges(object sender, ReachabilityEventArgs e)
        {
            if (!AttachingReachabilityChanges)
            {
                // Syncs only when the network is reachable through Wi-Fi or WWAN. Unreachable
                // events, and reachable states without either link, do nothing.
                if (e.IsReachable && (e.IsReachableViaWiFi || e.IsReachableViaWWAN))
                    this.OnSync(null);
            }
            else
                AttachingReachabilityChanges = false;
        }

        // Called when the application launches.
        protected override async void OnStart(StartParameter parameter)
        {
            base.OnStart(parameter);

            // A failure here is logged and startup continues, so IsLoggedIn is still called on the
            // same service below.
            try
            {
                AccountService.Initialize(typeof(ViewModels.LoginViewModel));
            }
            catch (Exception exp)
            {
                AppViewModel.Logger.Error("Error initializing account service : " + exp);
            }

          

            // Logged-out users start at HomeViewModel and logged-in ones at OwnerImportViewModel.
            // The root is set before the SQLite tables are created below.
            if (!AccountService.IsLoggedIn())
            {
                SetRootViewModel<ViewModels.HomeViewModel>();
            }
            else
            {
                SetRootViewModel<ViewModels.OwnerImportViewModel>();
            }


            try
            {
                // Table creation errors are logged and not rethrown, so reachability monitoring
                // still starts afterward.
                await this.InitializeSqliteDatabase();
            }
            catch (Exception exp)
            {
                AppViewModel.Logger.Error("Error initializing sqlite database : " + exp);
            }

            try
            {
                // Set before monitoring starts so that the first callback, which may come during
                // StartMonitoringReachabilityChanges, is skipped.
                AttachingReachabilityChanges = true;
                ReachabilityService.StartMonitoringReachabilityChanges(OnReachabilityChanges);
            }
            catch (Exception exp)
            {
                AppViewModel.Logger.Error("Error start monitoring reachability changes : " + exp);
            }
        }

        // Called when application syncs up.
        protected override async void OnSync(SyncContext context)
        {
            // The base sync runs first. SyncAll runs only for a logged-in account, so a debounce
            // timer that fires after logout does nothing here.
            base.OnSync(context);
            if (AccountService.IsLoggedIn())
            {
                await AppViewModel.SyncAll();
            }
        }
        /// <summary>
        /// Disposes the current view models first, then registers fresh CollectionManager and view
        /// model instances under the same types. Container lookups made afterward get the new
        /// objects, and PrinterManager keeps its instance.
        /// </summary>
        public void Reset()
        {
            AppViewModel.Dispose();
            OrderViewModel.Dispose();

            Container.Current.RegisterInstance<CollectionManager>(new CollectionManager());

            Container.Current.RegisterInstance<ViewModels.AppViewModel>(new ViewModels.AppViewModel());
            Container.Current.RegisterInstance<ViewModels.OrderViewModel>(new ViewModels.OrderViewModel());
        }

        // Called when the application terminates.
        protected override void OnTerminate()
        {
            base.OnTerminate();

            // The shutdown calls run in order, and an exception from any of them silently skips
            // the rest. The Async calls are not awaited, so only exceptions thrown before each
            // returns its task reach this catch.
            try
            {
                AppViewModel.StopServers(showMessage: false);
                AppViewModel.DisconnectPrintersAsync(showMessage: false);
                AppViewModel.DisconnectCardReaderAsync();
                AppViewModel.DisconnectBarcodeScannerAsync();
                AppViewModel.DisconnectNfcCardReaderAsync();
            }
            catch { }
        }
        #endregion
        #endregion
    }
}
