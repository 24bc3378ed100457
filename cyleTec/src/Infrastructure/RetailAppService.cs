/*
 * Configures and runs the retail point-of-sale application host on top of CommonAppService. Its
 * overrides supply app settings, logging sources, service and repository registrations, a REST
 * client factory and three synchronization services, each tied to a named entity container such as
 * "Default", "Poo", "ActivityLog", "Log" or "Local". The constructor puts shared manager and
 * view-model instances into Container.Current and then registers the factories, most of which run
 * later, when the container builds the service. On start it initializes the account service, picks
 * the root view model, creates SQLite tables and indexes, and begins reachability monitoring that
 * triggers sync. Push notifications are routed by their UserInfo keys to ResetSync, which keeps
 * one self-cancelling 3-second CancellationTokenSource per kind, so a burst of notifications of
 * one kind runs its action once. The remaining lifecycle hooks write activity log entries and
 * release the lock screen timer and peripherals.
 */
namespace cyleTec.Infrastructure
{
    using Intersoft.AppFramework;
    using Intersoft.AppFramework.Data;
    using Intersoft.AppFramework.Data.Operations;
    using Intersoft.AppFramework.Identity;
    using Intersoft.AppFramework.PushNotification;
    using Intersoft.AppFramework.Services;
    using Intersoft.AppFramework.SynchronizationMerger;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Containers;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.SQLite;
    using Intersoft.Fensalix.Data.WebApi;
    using Intersoft.Fensalix.ImageLoader;
    using Intersoft.Fensalix.Logging;
    using Intersoft.Fensalix.Logging.Configurations;
    using Intersoft.Fensalix.Mobile;
    using Intersoft.Fensalix.RestClient;
    using Intersoft.Fensalix.Services.Auth;
    using Intersoft.Fensalix.Services.PushNotification;
    using Intersoft.Fensalix.Services.Social;
    using Intersoft.Fensalix.UI.Core;
    using Intersoft.Fensalix.UI.Core.Platform;
    using Intersoft.Fensalix.UI.Core.Platform.Configurations;
    using Intersoft.Fensalix.UI.Core.Platform.Extensions;
    using Intersoft.Fensalix.UI.Core.Resources;
    using Intersoft.Fensalix.Utilities;
    using cyleTec.Diagnostics;
    using cyleTec.DomainModels;
    using cyleTec.DomainModels.Commerce;
    using cyleTec.DomainModels.Infrastructure;
    using cyleTec.Events;
    using cyleTec.Events.AppEcosystem;
    using cyleTec.Infrastructure;
    using cyleTec.LocalData;
    using cyleTec.Models;
    using cyleTec.ModelServices;
    using cyleTec.Models.AppEcosystem;
    using cyleTec.Printers;
    using cyleTec.PrintingComponents;
    using cyleTec.Resources;
    using cyleTec.Services;
    using cyleTec.Utilities;
    using cyleTec.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Threading;

    public class RetailAppService : CommonAppService
    {
        /// <summary>
        /// Backing fields for the three lazily built local data repositories below. Each stays null
        /// until its property is first read.
        /// </summary>
        ModelServices.LogLocalDataRepository _logLocalDataRepository;
        ModelServices.PooLocalDataRepository _pooLocalDataRepository;
        ModelServices.ActivityLogLocalDataRepository _activityLogLocalDataRepository;

        /// <summary>
        /// Pairs an index name with the CREATE INDEX statement that makes it. ApplyPooSqliteIndexes
        /// looks Name up in sqlite_master and runs Query only when no index of that name exists, so
        /// Name must equal the name written inside Query. Otherwise the check never finds the
        /// index, and the create is attempted again on every run.
        /// </summary>
        public class IndexModel
        {
            public string Name { get; set; }
            public string Query { get; set; }
        }

        /// <summary>
        /// The base constructor runs before this body. The body fixes the Poo table types, puts one
        /// shared instance of each manager and view model into Container.Current, and then
        /// registers the REST client, push and synchronization factories in that order.
        /// </summary>
        public RetailAppService(IApplicationContext context) : base(context) 
        {
            // Holds the same four order types that InitializePooSynchronizationService syncs, in a
            // separate array. InitializeSqliteDatabase and MigrateSqliteDatabase build the Poo
            // tables from this array, so the two lists must change together.
            PooTypes = new Type[] {typeof(DomainModels.Commerce.OrderProperty), 
                typeof(DomainModels.Commerce.OrderDetailProperty),
                typeof(DomainModels.Commerce.Order),
                typeof(DomainModels.Commerce.OrderDetail)};
            // These are registered as instances, so every Resolve of these types returns the
            // object created here. The CollectionManager property and the collection branch of
            // ResetSync rely on that shared CollectionManager.
            Container.Current.RegisterInstance<PrinterManager>(new PrinterManager());
            Container.Current.RegisterInstance<ActivityLogManager>(new ActivityLogManager());
            Container.Current.RegisterInstance<CollectionManager>(new CollectionManager());
            Container.Current.RegisterInstance<AppViewModel>(new AppViewModel());
            Container.Current.RegisterInstance<OrderViewModel>(new OrderViewModel());
            Container.Current.RegisterInstance<AppEcosystemListing>(new AppEcosystemListing());
            // Each of these calls registers factories whose lambdas run only when the container
            // builds the service. The synchronization services are therefore not constructed at
            // this point.
            InitializeRestClient();
            InitializePushNotificationService();
            InitializeSynchronizationService();
            InitializePooSynchronizationService();
            InitializeActivityLogSynchronizationService();
        }

        /// <summary>
        /// One CancellationTokenSource per kind of push-triggered action that ResetSync delays.
        /// Each holds the pending 3-second timer for its kind, and is null only before the first
        /// notification of that kind. After its timer fires, it stays in place until the next
        /// notification of that kind replaces it.
        /// </summary>
        private CancellationTokenSource NormalSyncCancellationToken { get; set; }
        private CancellationTokenSource MasterSyncCancellationToken { get; set; }
        private CancellationTokenSource CollectionSyncCancellationToken { get; set; }
        private CancellationTokenSource SendAllDataCancellationToken { get; set; }
        private CancellationTokenSource SendLogcatToken { get; set; }
        private CancellationTokenSource OnlineOrderToken { get; set; }
        private CancellationTokenSource PayInStoreCancellationToken { get; set; }

        /// <summary>
        /// Each flag is true only while ResetSync calls Cancel on the old source of its kind.
        /// During that call the registered callback runs inline, so the flag lets the callback tell
        /// a replaced timer from one that expired on its own.
        /// </summary>
        private bool NormalCancellationTokenCancelRequested { get; set; }
        private bool MasterCancellationTokenCancelRequested { get; set; }
        private bool CollectionCancellationTokenCancelRequested { get; set; }
        private bool SendAllDataCancellationTokenCancelRequested { get; set; }
        private bool SendLogcatCancellationTokenCancelRequested { get; set; }
        private bool OnlineOrderCancellationTokenCancelRequested { get; set; }
        private bool PayInStoreCancellationTokenCancelRequested { get; set; }

        /// <summary>
        /// Resolved from ServiceProvider on every read rather than cached. OnStart, OnSync,
        /// OnUserInteraction and the REST client factory all read it.
        /// </summary>
        protected IAccountService AccountService
        {
            get { return ServiceProvider.GetService<IAccountService>(); }
        }

        /// <summary>
        /// Set to true in OnStart just before reachability monitoring begins. OnReachabilityChanges
        /// clears it on the first event and ignores that event, so only later changes start a sync.
        /// </summary>
        protected Boolean AttachingReachabilityChanges { get; set; }

        /// <summary>
        /// Resolves the single CollectionManager registered in the constructor. ResetSync clears
        /// its dictionary when a RefreshCollections notification settles.
        /// </summary>
        private CollectionManager CollectionManager
        {
            get { return Container.Current.Resolve<CollectionManager>(); }
        }

        /// <summary>
        /// Built on first read and kept in the field afterwards. InitializeSqliteDatabase and
        /// MigrateSqliteDatabase use it for the five log entry types.
        /// </summary>
        internal ModelServices.LogLocalDataRepository LogLocalDataRepository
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

        /// <summary>
        /// Built on first read and reused after that. It receives the PosActivityLog table when
        /// tables are created or migrated.
        /// </summary>
        internal ModelServices.ActivityLogLocalDataRepository ActivityLogLocalDataRepository
        {
            get
            {
                if (_activityLogLocalDataRepository == null)
                {
                    _activityLogLocalDataRepository = new ModelServices.ActivityLogLocalDataRepository();
                }

                return _activityLogLocalDataRepository;
            }
        }

        /// <summary>
        /// Built on first read and reused after that. It receives the PooTypes tables when tables
        /// are created or migrated.
        /// </summary>
        internal ModelServices.PooLocalDataRepository PooLocalDataRepository
        {
            get
            {
                if (_pooLocalDataRepository == null)
                {
                    _pooLocalDataRepository = new ModelServices.PooLocalDataRepository();
                }

                return _pooLocalDataRepository;
            }
        }

        /// <summary>
        /// Set once in the constructor, and read by InitializeSqliteDatabase and
        /// MigrateSqliteDatabase for the Poo tables.
        /// </summary>
        internal Type[] PooTypes { get; set; }

        protected IReachabilityService ReachabilityService 
        {
            get { return ServiceProvider.GetService<IReachabilityService>(); }
        }

        /// <summary>
        /// Resolves the service that InitializeSynchronizationService registers on the "Default"
        /// entity container.
        /// </summary>
        protected ISynchronizationService SynchronizationService
        {
            get { return GetService<ISynchronizationService>(); }
        }

        /// <summary>
        /// OnUserInteraction reads the current user through this property, which is resolved again
        /// on each access.
        /// </summary>
        private IUserService UserService
		{
            get { return ServiceProvider.GetService<IUserService>(); }
		}

        /// <summary>
        /// The local database file is cyleTec.db3 in the Documents folder. The retail index step
        /// opens the database by this same name, so the two must change together.
        /// </summary>
        protected override AppSettings InitializeAppSettings()
        {
            // Starts from the base settings and changes only the fields below. Every other field
            // keeps the value the base set.
            var appSettings = base.InitializeAppSettings();
            appSettings.LocalDatabaseName = "cyleTec.db3";
            appSettings.LocalDatabaseLocation = LocalFolderKind.Documents;
            // Turns on automatic sync and automatic push registration. OnNotificationReceived also
            // checks EnableDataSynchronization on the container's AppSettings before it acts on
            // any Sync notification.
            appSettings.EnableDataSynchronization = true;
            appSettings.DataSynchronizationMode = DataSynchronizationMode.Automatic;
            appSettings.EnablePushNotification = true;
            appSettings.PushRegistrationMode = PushRegistrationMode.Automatic;

            // Assigns a new list, so any AutoIncrementTypes the base settings held are replaced.
            // Afterwards, OrderReferenceGenerator is the only auto-increment type.
            appSettings.AutoIncrementTypes = new List<Type>()
            {
                typeof(DomainModels.Commerce.OrderReferenceGenerator)
            };

            return appSettings;
        }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            var commerceAppSettings = base.InitializeCommerceAppSettings();
            // ApplyPooSqliteIndexes compares the AppKind it resolves against "retail_pos" and
            // "hospitality_pos" to choose which database to open and which indexes to create.
            commerceAppSettings.AppKind = "retail_pos";
            return commerceAppSettings;
        }

        protected override void InitializeDiagnostics()
		{
            base.InitializeDiagnostics();

            // The log writer service is added first so that the GetService call at the end of this
            // method finds it.
            ServiceProvider.AddService<ILogWriterService, LogWriterService>();

            var logWriter = new LogWriter();

            // The Synchronization source sends its entries to AppSynchronizationTraceListener at
            // the Information level.
            var logSource = new LogSource("Synchronization", new List<Intersoft.Fensalix.Logging.TraceListeners.TraceListener>() { new AppSynchronizationTraceListener() }, SourceLevel.Information);
            logWriter.TraceSources.Add("Synchronization", logSource);

            // Combines four SourceLevel flags with a bitwise OR. The cast keeps the combined value
            // as one level for the Application source, which writes to AppTraceListener.
            var appSource = new LogSource("Application", new List<Intersoft.Fensalix.Logging.TraceListeners.TraceListener>() { new AppTraceListener() }, (SourceLevel)(SourceLevel.Error | SourceLevel.Critical | SourceLevel.Verbose | SourceLevel.Warning));
            logWriter.TraceSources.Add("Application", appSource); 
            
            // The writer is registered only after both sources have been added to TraceSources.
            ServiceProvider.GetService<ILogWriterService>().RegisterLogWriter(logWriter);
		}

        /// <summary>
        /// Registers a factory for IPooSynchronizationService that binds to the entity container
        /// named "Poo". The Poo order repositories in InitializeRepositories use the same
        /// container.
        /// </summary>
        protected virtual void InitializePooSynchronizationService()
        {
            ServiceProvider.AddService<IPooSynchronizationService>(
                (IDependencyResolver c) =>
                {
                    // The same four types as PooTypes. Both the service and its single channel use
                    // this array.
                    var synchronizationTypes = new Type[] {typeof(DomainModels.Commerce.OrderProperty), 
                    typeof(DomainModels.Commerce.OrderDetailProperty),
                    typeof(DomainModels.Commerce.Order),
                    typeof(DomainModels.Commerce.OrderDetail)};

                    var entityContainer = Container.Current.Resolve<IEntityContainer>("Poo");

                    var synchronizationService = new PooSynchronizationService(entityContainer);
                    synchronizationService.InvalidPendingChangesStrategy = InvalidPendingChangesStrategy.SkipAll;
                    synchronizationService.SynchronizationTypes = synchronizationTypes;
                    // No. 45 Register Synchronization Channel
                    synchronizationService.RegisterSynchronizationChannel(
                        new PooSynchronizationChannel("OrderAndTransaction", 0)
                        {
                            Types = synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.Download,
                            AutoRetry = true,
                            UserSpecific = false
                        });
                    // Status display is on only in the Development deployment mode. The other two
                    // synchronization services use the same rule.
                    synchronizationService.ShowStatus = CommerceAppSettings.DeploymentMode == DeploymentMode.Development;

                    return synchronizationService;
                }
            );
        }

        /// <summary>
        /// Factory for the activity log service, bound to the "ActivityLog" entity container that
        /// LocalPosActivityLogRepository also reads.
        /// </summary>
        protected virtual void InitializeActivityLogSynchronizationService()
        {
            ServiceProvider.AddService<IActivityLogSynchronizationService>(
                (IDependencyResolver c) =>
                {
                    var synchronizationTypes = new Type[] {typeof(DomainModels.Commerce.PosActivityLog)};

                    var entityContainer = Container.Current.Resolve<IEntityContainer>("ActivityLog");

                    var synchronizationService = new ActivityLogSynchronizationService(entityContainer);
                    synchronizationService.InvalidPendingChangesStrategy = InvalidPendingChangesStrategy.SkipAll;
                    synchronizationService.SynchronizationTypes = synchronizationTypes;
                    // No. 45 Register Synchronization Channel
                    synchronizationService.RegisterSynchronizationChannel(
                        new ActivityLogSynchronizationChannel("ActivityLog", 0)
                        {
                            Types = synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.Upload,
                            AutoRetry = true,
                            UserSpecific = false,
                            DisableFetchData = true
                        });
                    synchronizationService.ShowStatus = CommerceAppSettings.DeploymentMode == DeploymentMode.Development;

                    return synchronizationService;
                }
            );
        }
        
        /// <summary>
        /// Unlike the synchronization factories, the push service is initialized right away at the
        /// end of this method. IPushNotificationService must therefore already be registered when
        /// this runs, and InitializeServices is where this class registers it.
        /// </summary>
        protected virtual void InitializePushNotificationService()
        {
            // Registers a converter from the framework's UserDeviceToken to a CommerceDeviceToken.
            // The returned function copies the OS, token and user id, then adds the device name
            // from the application context and the account's RegisterId property. Both are read
            // each time the function is called, not at registration.
            Container.Current.Register<Func<Intersoft.AppFramework.Models.UserDeviceToken, Intersoft.AppFramework.Models.UserDeviceToken>>(
                    (IDependencyResolver c) =>
                    {
                        return (Intersoft.AppFramework.Models.UserDeviceToken o) =>
                        {
                            var account = GetService<IAccountService>().GetAccount();
                            return new CommerceDeviceToken()
                            {
                                OperatingSystem = o.OperatingSystem,
                                Token = o.Token,
                                UserId = o.UserId,
                                Name = GetService<IApplicationService>().GetContext().Device.Name,
                                RegisterId = account.GetProperty("RegisterId")
                            };
                        };
                    });

            // Initialize PushNotificationService -----------------------
            ServiceProvider.GetService<IPushNotificationService>().Initialize(new PushNotificationSettings()
            {
                GoogleProjectId = GoogleProjectId,
                WindowsPhoneChannelName = "FensalixBusinessAppChannel"
            });
            // -----------------------------------------------------------
        }
        
        /// <summary>
        /// Calls the base first, then registers each repository against the entity container that
        /// holds its data. "Default" serves the commerce data, "Poo" the Poo order tables,
        /// "ActivityLog" the activity logs, "Log" the diagnostic logs, and "Local" the peripherals,
        /// order detail data and POS settings.
        /// </summary>
        protected override void InitializeRepositories()
        {
            base.InitializeRepositories();

            // Register UserRepository
            Container.Current.Register<Intersoft.AppFramework.Identity.IUserRepository, ModelServices.CommerceUserRepository>()
                .WithLifetimeManager(new ContainerLifetime());

            // Register PushNotificationRepository
            Container.Current.Register<IPushNotificationRepository, Intersoft.AppFramework.PushNotification.PushNotificationRepository>()
                .WithLifetimeManager(new ContainerLifetime());

            // REST repositories are registered by type, so the container supplies their
            // constructor arguments. The factory lambdas that follow pass an entity container by
            // name instead.
            Container.Current.Register<IStoreRestRepository, StoreRestRepository>();
            Container.Current.Register<IStoreMerchantRestRepository, StoreMerchantRestRepository>();
            Container.Current.Register<IRegisterRestRepository, RegisterRestRepository>();
            Container.Current.Register<IEmailRestRepository, EmailRestRepository>();
            Container.Current.Register<IConnectionRestRepository, ConnectionRestRepository>();
            Container.Current.Register<IPaymentRestRepository, PaymentRestRepository>();
            
            Container.Current.Register<IChangeItemRepository, ChangeItemRepository>();

            // Factory registration: the lambda runs when the container builds the repository and
            // resolves the "Default" entity container at that point.
            // LoadFromContainerWhenAvailable is set to true here and on the user login, table,
            // table layout, collection product, product-family, modifier, vendor and peripheral
            // repositories.
            Container.Current.Register<DomainModels.Commerce.IUserRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.UserRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IUserLoginRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.UserLoginRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });
            
            Container.Current.Register<DomainModels.Commerce.ITableRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.TableRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.ITableLayoutRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.TableLayoutRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            // StoreRepository, and each repository below built without an initializer, keeps
            // LoadFromContainerWhenAvailable at its default.
            Container.Current.Register<DomainModels.Commerce.IStoreRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.StoreRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IDiscountRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.DiscountRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICollectionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CollectionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICollectionManualSortRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CollectionManualSortRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICollectionManualSortItemRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CollectionManualSortItemRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICollectionProductRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CollectionProductRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.ICollectionProductPositionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CollectionProductPositionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IReceiptTemplateRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ReceiptTemplateRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IPromotionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.PromotionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ITransactionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.TransactionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IProductRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductBundleRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductBundleRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IModifierRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ModifierRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductModifierGroupRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductModifierGroupRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IModifierGroupRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ModifierGroupRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductTaxRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductTaxRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });
            
            Container.Current.Register<DomainModels.Commerce.IProductInventoryRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductInventoryRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductImageRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductImageRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductHeaderRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductHeaderRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductDescriptionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductDescriptionRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductTypeRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductTypeRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductVariantRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductVariantRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IProductVariantGroupRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductVariantGroupRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IOrderRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OrderRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IOrderDetailRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OrderDetailRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ITaxRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.TaxRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IPaymentTypeRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.PaymentTypeRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerAddressRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerAddressRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerTagRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerTagRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IAddressRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.AddressRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IOrderDetailPropertyRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OrderDetailPropertyRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IVendorRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.VendorRepository(c.Resolve<IEntityContainer>("Default")) { LoadFromContainerWhenAvailable = true };
            });

            Container.Current.Register<DomainModels.Commerce.IAdditionalChargeRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.AdditionalChargeRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IOutletRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OutletRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IRegisterRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RegisterRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IStoreSettingRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.StoreSettingRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IOrderPropertyRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OrderPropertyRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IRegisterShiftRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RegisterShiftRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IRegisterClosedHistoryRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RegisterClosedHistoryRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IRegisterShiftTransactionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RegisterShiftTransactionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IRegisterUsageHistoryRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RegisterUsageHistoryRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IOutletSettingRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OutletSettingRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            // OrderOnlineRepository comes from ModelServices rather than DomainModels.Commerce,
            // but it reads the same "Default" container.
            Container.Current.Register<IOrderOnlineRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.OrderOnlineRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IRefundRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RefundRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IRefundDetailRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.RefundDetailRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IFulfillmentRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.FulfillmentRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IFulfillmentDetailRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.FulfillmentDetailRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IOrderTransactionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.OrderTransactionRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.ICustomerDiscountRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerDiscountRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerGroupRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerGroupRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ITagRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.TagRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerTagRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerTagRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IGiftCardRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.GiftCardRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IGiftCardTransactionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.GiftCardTransactionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerPromotionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerPromotionRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IProductTagRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.ProductTagRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.ISerialNumberRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.SerialNumberRepository(c.Resolve<IEntityContainer>("Default"));
            });
            
            Container.Current.Register<DomainModels.Commerce.IPriceBookProductRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.PriceBookProductRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.IPriceBookRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.PriceBookRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Container.Current.Register<DomainModels.Commerce.ICustomerPriceBookRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.CustomerPriceBookRepository(c.Resolve<IEntityContainer>("Default"));
            });

            // Reads the "ActivityLog" container, which is the same one the activity log
            // synchronization service is built on.
            Container.Current.Register<ILocalPosActivityLogRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.LocalPosActivityLogRepository(c.Resolve<IEntityContainer>("ActivityLog"));
            });

            // Peripherals are kept in the "Local" container. This is the only Local repository
            // that sets LoadFromContainerWhenAvailable.
            Container.Current.Register<IPeripheralRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.PeripheralRepository(c.Resolve<IEntityContainer>("Local")) { LoadFromContainerWhenAvailable = true };
            });

            // The Poo repositories share the "Poo" container with PooSynchronizationService, so
            // data that service downloads can be read through them.
            Container.Current.Register<IPooOrderTransactionRepository>((IDependencyResolver c) =>
            {
                return new DomainModels.Commerce.PooOrderTransactionRepository(c.Resolve<IEntityContainer>("Poo"));
            });

            Container.Current.Register<IPooOrderRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.PooOrderRepository(c.Resolve<IEntityContainer>("Poo"));
            });

            Container.Current.Register<IPooOrderDetailRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.PooOrderDetailRepository(c.Resolve<IEntityContainer>("Poo"));
            });

            Container.Current.Register<IPooOrderPropertyRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.PooOrderPropertyRepository(c.Resolve<IEntityContainer>("Poo"));
            });

            Container.Current.Register<IPooOrderDetailPropertyRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.PooOrderDetailPropertyRepository(c.Resolve<IEntityContainer>("Poo"));
            });

            // The repositories from here through the task notification repository read the "Log"
            // container, and none of them sets LoadFromContainerWhenAvailable.
            Container.Current.Register<ISynchronizationLogRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.SynchronizationLogRepository(c.Resolve<IEntityContainer>("Log"));
            });

            Container.Current.Register<IApplicationLogRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.ApplicationLogRepository(c.Resolve<IEntityContainer>("Log"));
            });

            Container.Current.Register<IAckLogRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.AckLogRepository(c.Resolve<IEntityContainer>("Log"));
            });

            Container.Current.Register<IOvoFailedLogRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.OvoFailedRepository(c.Resolve<IEntityContainer>("Log"));
            });

            Container.Current.Register<ITaskNotificationRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.TaskNotificationRepository(c.Resolve<IEntityContainer>("Log"));
            });
            
            // These data repositories read the "Local" container. The OrderDetailData,
            // VoidOrderDetailData and SQLSaveErrorData types are in additionalDataTypes, which
            // InitializeSqliteDatabase passes to LocalDataRepository.
            Container.Current.Register<IOrderDetailDataRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.OrderDetailDataRepository(c.Resolve<IEntityContainer>("Local"));
            });

            Container.Current.Register<IVoidOrderDetailDataRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.VoidOrderDetailDataRepository(c.Resolve<IEntityContainer>("Local"));
            });

            Container.Current.Register<ISQLSaveErrorDataRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.SQLSaveErrorDataRepository(c.Resolve<IEntityContainer>("Local"));
            });

            // PosSetting is one of the settingDataTypes whose tables are created at startup.
            Container.Current.Register<IPosSettingRepository>((IDependencyResolver c) =>
            {
                return new ModelServices.PosSettingRepository(c.Resolve<IEntityContainer>("Local"));
            });
        }

        /// <summary>
        /// Registers an IRestClient factory with the activator service, and each time the factory
        /// runs it builds a new client. The method is public and virtual and is called from the
        /// constructor, so an override replaces this registration.
        /// </summary>
        public virtual void InitializeRestClient()
        {
            GetService<IActivatorService>().Register<IRestClient>((IDependencyResolver c) =>
            {
                // The base URL comes from AppSettings.RestServiceUrl, and the client also receives
                // this service's CommerceAppSettings.
                var client = new CyleTecRestClient(AppSettings.RestServiceUrl) { CommerceAppSettings = CommerceAppSettings };
                // A GZip request filter and a GZip response filter are added as a pair.
                client.AddRequestFilter(new GZipRequestFilter());
                client.AddResponseFilter(new GZipResponseFilter());
                client.TypeResolver = new EntityTypeResolver();
                client.AuthenticationServiceId = AccountService.ServiceId;
                client.AuthenticationUrl = AppSettings.AuthenticationUrl;
				// The account is fetched from AccountService when the factory runs, not when the
				// client later sends a request.
				client.Account = AccountService.GetAccount();

                return client;
            });
        }

        /// <summary>
        /// Calls the base first, then adds this app's implementation for each interface.
        /// AccountService, UserService and ReachabilityService in this class all resolve through
        /// ServiceProvider, where these registrations are made.
        /// </summary>
        protected override void InitializeServices()
        {
            base.InitializeServices();
            
            // Initialize services
            ServiceProvider.AddService<IUserService, CommerceUserService>();
			// The account service registered here is CommerceWebApiAccountService.
			ServiceProvider.AddService<IAccountService, CommerceWebApiAccountService>();
            ServiceProvider.AddService<Intersoft.Fensalix.Data.IValidationService, Intersoft.Fensalix.Data.ValidationService>();
			ServiceProvider.AddService<Intersoft.Fensalix.IAuthenticationService, Intersoft.Fensalix.Services.Auth.AuthenticationService>();
            ServiceProvider.AddService<ISocialNetworkService, SocialNetworkService>();
			ServiceProvider.AddService<IPushNotificationService, PushNotificationService>();
            ServiceProvider.AddService<Intersoft.AppFramework.IPushRegistrationService, Intersoft.AppFramework.PushRegistrationService>();
			ServiceProvider.AddService<ILocalizationService, LocalizationService>();
			ServiceProvider.AddService<IResourceLoaderService, Intersoft.Fensalix.Services.ResourceLoaderService>();
			ServiceProvider.AddService<IResourceCacheService, ResourceCacheService>();
			ServiceProvider.AddService<IImageLoaderService, ImageLoaderService>();
			// The ISQLiteService registered here is what ApplyPooSqliteIndexes uses to open its
			// connections.
			ServiceProvider.AddService<ISQLiteService, SQLiteService>();
			ServiceProvider.AddService<IUserSettingsService, CyleTecUserSettingService>();
            
			// ILocalizationService is added above, so it is resolvable before this resource
			// registration.
			ServiceProvider.GetService<ILocalizationService>().RegisterResource(new DefaultAppResources());
			
			// Add services that is specific to sellers' app
			ServiceProvider.AddService<IAppEcosystemService, AppEcosystemService>();
        }

        /// <summary>
        /// Creates missing SQLite indexes for the current AppKind. For hospitality_pos it opens
        /// cyleTecPoo.db3 and adds an OrderDetail index on OrderId. For retail_pos it opens
        /// cyleTec.db3 and adds composite indexes on ProductHeader and Product. Any other AppKind
        /// creates nothing.
        /// </summary>
        internal async System.Threading.Tasks.Task ApplyPooSqliteIndexes()
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();
            if (appSettings.AppKind == "hospitality_pos")
            {
                // An exception anywhere in this block stops the remaining indexes and is
                // discarded, so the awaiting startup or migration code continues.
                try
                {
                    var list = new List<IndexModel>()
                    {
                        new IndexModel() { Name = "index_orderdetail_orderid", Query = "create index index_orderdetail_orderid on [OrderDetail] (OrderId)" }
                    };

                    var databaseName = "cyleTecPoo.db3";
                    ISQLiteService sqliteService = ServiceProvider.GetService<ISQLiteService>();
                    ISQLiteAsyncConnection connection = sqliteService.OpenConnection(databaseName);
                    // list is always set here, so in practice this condition only guards against
                    // OpenConnection returning null, in which case nothing is created.
                    if (connection != null && list != null)
                    {
                        foreach (var indexItem in list)
                        {
                            // Counts indexes of this exact name in sqlite_master, with the name
                            // passed as a bound parameter. Example: on the first run the count is
                            // 0, so CREATE INDEX runs; on the next run the count is 1, so the step
                            // is skipped, which makes repeated calls harmless.
                            var sql = "select count(*) from sqlite_master where type='index' and name = ?";
                            var isExists = await connection.ExecuteScalarAsync<int>(sql, indexItem.Name);
                            if (isExists == 0)
                            {
                                // QueryAsync<Order> serves only to execute the CREATE INDEX
                                // statement; its result is discarded.
                                await connection.QueryAsync<DomainModels.Commerce.Order>(indexItem.Query);
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
            else if (appSettings.AppKind == "retail_pos")
            {
                try
                {
                    // ProductHeader is indexed on (VisiblePos, OutletId, ChannelId, Name) and
                    // Product on (IsActive, Type, BarCode, SKU). SQLite can use such an index for
                    // a query that filters on a leading run of these columns, for example
                    // VisiblePos together with OutletId.
                    var list = new List<IndexModel>()
                    {
                        new IndexModel() { Name = "index_productheader", Query = "create index index_productheader on [ProductHeader] (VisiblePos,OutletId,ChannelId,Name)" },
                        new IndexModel() { Name = "index_product", Query = "create index index_product on [Product] (IsActive,Type,BarCode,SKU)" }
                    };

                    var databaseName = "cyleTec.db3";
                    ISQLiteService sqliteService = ServiceProvider.GetService<ISQLiteService>();
                    ISQLiteAsyncConnection connection = sqliteService.OpenConnection(databaseName);
                    if (connection != null && list != null)
                    {
                        foreach(var indexItem in list)
                        {
                            var sql = "select count(*) from sqlite_master where type='index' and name = ?";
                            var isExists = await connection.ExecuteScalarAsync<int>(sql, indexItem.Name);
                            if (isExists == 0)
                            {
                                // Same existence check and create step as the hospitality branch,
                                // applied here to the retail database.
                                await connection.QueryAsync<DomainModels.Commerce.Order>(indexItem.Query);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    
                }
            }
        }

        /// <summary>
        /// Creates the tables for every local store. Log types go to the log repository, PooTypes
        /// to the Poo repository, the base SynchronizationTypes plus the extra data and setting
        /// types to LocalDataRepository, and PosActivityLog to the activity log repository. Each
        /// await finishes before the next starts, and indexes come last because CREATE INDEX needs
        /// its table to exist.
        /// </summary>
        internal async System.Threading.Tasks.Task InitializeSqliteDatabase()
        {
            // These four lists must match the ones in MigrateSqliteDatabase. A type added to only
            // one of the two methods gets its tables created or migrated on only one path.
            var logDataTypes = new Type[]
            {
                typeof(SynchronizationDiagnosticLogEntry),
                typeof(DiagnosticLogEntry),
                typeof(AckData),
                typeof(OvoFailedPaymentModel),
                typeof(TaskNotificationModel)
            };

            var additionalDataTypes = new Type[]
            {
                typeof(DomainModels.Commerce.OrderDetailData),
                typeof(DomainModels.Commerce.VoidOrderDetailData),
                typeof(DomainModels.Commerce.SQLSaveErrorData)
            };

            var settingDataTypes = new Type[]
            {
                typeof(PosSetting),
                typeof(PosQueueSetting)
            };

            var activityLogTypes = new Type[]
            {
                typeof(DomainModels.Commerce.PosActivityLog)
            };

            await LogLocalDataRepository.CreateTablesAsync(logDataTypes);
            await PooLocalDataRepository.CreateTablesAsync(PooTypes);
            // SynchronizationTypes is the base class's list, the same one the main synchronization
            // service is given.
            await LocalDataRepository.CreateTablesAsync(SynchronizationTypes);
            await LocalDataRepository.CreateTablesAsync(additionalDataTypes);
            await LocalDataRepository.CreateTablesAsync(settingDataTypes);
            await ActivityLogLocalDataRepository.CreateTablesAsync(activityLogTypes);
            // Runs after every table exists. Index failures are caught inside, so they do not fail
            // this method.
            await ApplyPooSqliteIndexes();
        }

        /// <summary>
        /// Mirrors InitializeSqliteDatabase: it calls MigrateTablesAsync on the same repositories
        /// with the same types in the same order, then reapplies indexes, which adds only those
        /// still missing.
        /// </summary>
        internal async System.Threading.Tasks.Task MigrateSqliteDatabase()
        {
            var logDataTypes = new Type[]
            {
                typeof(SynchronizationDiagnosticLogEntry),
                typeof(DiagnosticLogEntry),
                typeof(AckData),
                typeof(OvoFailedPaymentModel),
                typeof(TaskNotificationModel)
            };

            var additionalDataTypes = new Type[]
            {
                typeof(DomainModels.Commerce.OrderDetailData),
                typeof(DomainModels.Commerce.VoidOrderDetailData),
                typeof(DomainModels.Commerce.SQLSaveErrorData)
            };

            var settingDataTypes = new Type[]
            {
                typeof(PosSetting),
                typeof(PosQueueSetting)
            };

            var activityLogTypes = new Type[]
            {
                typeof(DomainModels.Commerce.PosActivityLog)
            };

            await LogLocalDataRepository.MigrateTablesAsync(logDataTypes);
            await PooLocalDataRepository.MigrateTablesAsync(PooTypes);
            await LocalDataRepository.MigrateTablesAsync(SynchronizationTypes);
            await LocalDataRepository.MigrateTablesAsync(additionalDataTypes);
            await LocalDataRepository.MigrateTablesAsync(settingDataTypes);
            await ActivityLogLocalDataRepository.MigrateTablesAsync(activityLogTypes);
            await ApplyPooSqliteIndexes();
        }

        /// <summary>
        /// Registers the main synchronization service on the "Default" container. Types are grouped
        /// into named channels, each with its own direction and paging. The service's own
        /// SynchronizationTypes comes from the base class, not from these arrays.
        /// </summary>
        protected virtual void InitializeSynchronizationService()
        {
            ServiceProvider.AddService<ISynchronizationService>(
                (IDependencyResolver c) =>
                {
                    var user_synchronizationTypes = new Type[] { typeof(DomainModels.Commerce.UserLogin), typeof(DomainModels.Commerce.User) };
                    var productTag_synchronizationTypes = new Type[] { typeof(DomainModels.Commerce.Tag), typeof(DomainModels.Commerce.ProductTag) };
                    // Several types are listed in more than one channel: User and UserLogin in
                    // User and MasterData, Customer and CustomerAddress in MasterData and
                    // OrderAndTransaction, CustomerPromotion in MasterData and Customer,
                    // Collection in MasterData and Product, Tag in ProductTag and Customer,
                    // Register and RegisterUsageHistory in MasterData and RegisterShift, and
                    // GiftCardTransaction in OrderAndTransaction and GiftCard. Changing how one of
                    // these types syncs means checking every channel that lists it.
                    var masterData_synchronizationTypes = new Type[] {typeof(DomainModels.Commerce.Store),
                        typeof(DomainModels.Commerce.Outlet),
                        typeof(DomainModels.Commerce.PaymentType),
                        typeof(DomainModels.Commerce.ReceiptTemplate),
                        typeof(DomainModels.Commerce.AdditionalCharge),
                        typeof(DomainModels.Commerce.Promotion),
                        typeof(DomainModels.Commerce.Discount),
                        typeof(DomainModels.Commerce.Tax),
                        typeof(DomainModels.Commerce.OutletSetting),
                        typeof(DomainModels.Commerce.StoreSetting),
                        typeof(DomainModels.Commerce.Register),
                        typeof(DomainModels.Commerce.RegisterUsageHistory),
                        typeof(DomainModels.Commerce.Address),
                        typeof(DomainModels.Commerce.User),
                        typeof(DomainModels.Commerce.UserLogin),
                        typeof(DomainModels.Commerce.Table),
                        typeof(DomainModels.Commerce.TableLayout),
                        typeof(DomainModels.Commerce.Customer),
                        typeof(DomainModels.Commerce.CustomerAddress),
                        typeof(DomainModels.Commerce.CustomerPromotion),
                        typeof(DomainModels.Commerce.PriceBook),
                        typeof(DomainModels.Commerce.PriceBookProduct),
                        typeof(DomainModels.Commerce.CustomerPriceBook),
                        typeof(DomainModels.Commerce.Collection),
                        typeof(DomainModels.Commerce.CollectionManualSort),
                        typeof(DomainModels.Commerce.CollectionManualSortItem)};

                    var product_synchronizationTypes = new Type[] {typeof(DomainModels.Commerce.Product),
                        typeof(DomainModels.Commerce.ProductHeader),
                        typeof(DomainModels.Commerce.ProductDescription),
                        typeof(DomainModels.Commerce.ProductType),
                        typeof(DomainModels.Commerce.ProductImage),
                        typeof(DomainModels.Commerce.ProductVariant),
                        typeof(DomainModels.Commerce.ProductVariantGroup),
                        typeof(DomainModels.Commerce.ProductBundle),
                        typeof(DomainModels.Commerce.ProductTax),
                        typeof(DomainModels.Commerce.ProductInventory),
                        typeof(DomainModels.Commerce.ProductModifierGroup),
                        typeof(DomainModels.Commerce.Modifier),
                        typeof(DomainModels.Commerce.ModifierGroup),
                        typeof(DomainModels.Commerce.Vendor),
                        typeof(DomainModels.Commerce.Collection),
                        typeof(DomainModels.Commerce.CollectionProduct),
                        typeof(DomainModels.Commerce.CollectionProductPosition)};

                    var customer_synchronizationTypes = new Type[] { typeof(DomainModels.Commerce.CustomerTag),
                        typeof(DomainModels.Commerce.CustomerGroup),
                        typeof(DomainModels.Commerce.CustomerDiscount),
                        typeof(DomainModels.Commerce.CustomerPromotion),
                        typeof(DomainModels.Commerce.Tag)};

                    var transaction_synchronizationTypes = new Type[] {typeof(DomainModels.Commerce.OrderProperty), 
                        typeof(DomainModels.Commerce.OrderDetailProperty),
                        typeof(DomainModels.Commerce.Order),
                        typeof(DomainModels.Commerce.OrderDetail),
                        typeof(DomainModels.Commerce.Transaction),
                        typeof(DomainModels.Commerce.Refund),
                        typeof(DomainModels.Commerce.RefundDetail),
                        typeof(DomainModels.Commerce.Fulfillment),
                        typeof(DomainModels.Commerce.FulfillmentDetail),
                        typeof(DomainModels.Commerce.Customer),
                        typeof(DomainModels.Commerce.CustomerAddress),
                        typeof(DomainModels.Commerce.GiftCardTransaction)};

                    var giftCard_synchronizationTypes = new Type[] { typeof(DomainModels.Commerce.GiftCard), typeof(DomainModels.Commerce.GiftCardTransaction) };

                    var register_synchronizationTypes = new Type[] {typeof(DomainModels.Commerce.Register),
                        typeof(DomainModels.Commerce.RegisterShift),
                        typeof(DomainModels.Commerce.RegisterClosedHistory),
                        typeof(DomainModels.Commerce.RegisterShiftTransaction),
                        typeof(DomainModels.Commerce.RegisterUsageHistory)};
                   
                    var serialnumber_synchronizationTypes = new Type[] { typeof(DomainModels.Commerce.SerialNumber) };

                    // Resolved when the container creates the service. "Default" is the container
                    // that the commerce repositories in InitializeRepositories read.
                    var entityContainer = Container.Current.Resolve<IEntityContainer>("Default");

                    var synchronizationService = new cyleTecSynchronizationService(entityContainer);
                    synchronizationService.InvalidPendingChangesStrategy = InvalidPendingChangesStrategy.SkipAll;
                    // Takes the base class SynchronizationTypes, the same list
                    // InitializeSqliteDatabase passes to LocalDataRepository.
                    synchronizationService.SynchronizationTypes = SynchronizationTypes;

                    // No. 45 Register Synchronization Channel
                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("User", 0)
                        {
                            Types = user_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.Upload,
                            AutoRetry = true,
                            UserSpecific = false,
                            DisableFetchData = true,
                        });

                    // Each two-way channel sets a page size of 2000 entities, except
                    // OrderAndTransaction, which uses 500.
                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("ProductTag", 0)
                        {
                            Types = productTag_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.TwoWay,
                            AutoRetry = true,
                            UserSpecific = false,
                            PageSize = 2000,
                        });

                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("MasterData", 0)
                        {
                            Types = masterData_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.TwoWay,
                            AutoRetry = true,
                            UserSpecific = false,
                            PageSize = 2000,
                        });

                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("Product", 0)
                        {
                            Types = product_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.TwoWay,
                            AutoRetry = true,
                            UserSpecific = false,
                            PageSize = 2000,
                        });

                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("Customer", 0)
                        {
                            Types = customer_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.TwoWay,
                            AutoRetry = true,
                            UserSpecific = false,
                            PageSize = 2000,
                        });

                    // Order and transaction data use the smaller page size of 500 on this channel.
                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("OrderAndTransaction", 0)
                        {
                            Types = transaction_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.TwoWay,
                            AutoRetry = true,
                            UserSpecific = false,
                            PageSize = 500
                        });
                    
                    // RegisterShift and GiftCard are download only, set ReturnSavedEntities and
                    // leave PageSize unset.
                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("RegisterShift", 0)
                        {
                            Types = register_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.Download,
                            AutoRetry = true,
                            UserSpecific = false,
                            ReturnSavedEntities = true
                        });

                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("GiftCard", 0)
                        {
                            Types = giftCard_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.Download,
                            AutoRetry = true,
                            UserSpecific = false,
                            ReturnSavedEntities = true
                        });
                    
                    synchronizationService.RegisterSynchronizationChannel(
                        new SynchronizationChannel("SerialNumber", 0)
                        {
                            Types = serialnumber_synchronizationTypes,
                            SynchronizationMode = SynchronizationMode.TwoWay,
                            AutoRetry = true,
                            UserSpecific = false,
                            PageSize = 2000,
                        });

                    synchronizationService.ShowStatus = CommerceAppSettings.DeploymentMode == DeploymentMode.Development;

                    return synchronizationService;
                }
            );
        }
        
        /// <summary>
        /// An async void override: base handling runs first, then the token is saved and registered
        /// for the signed-in user. Nothing happens when there is no current user, and an exception
        /// from any of the three push registration calls is discarded. Saving comes before
        /// registering, so a token that was saved but failed to register stays saved locally.
        /// </summary>
        protected override async void OnDeviceTokenReceived(Intersoft.Fensalix.DeviceToken deviceToken)
        {
            base.OnDeviceTokenReceived(deviceToken);

            // Get IUserService
            var pushRegistrationService = GetService<IPushRegistrationService>();
			var userService = GetService<IUserService>();

			// Get current user
			var user = userService.GetCurrentUser();
            if (user != null)
            {
                try
                {
                    // Check whether we should update device token or not
                    if (await pushRegistrationService.ShouldRegisterDeviceTokenAsync(deviceToken))
                    {
                        // Save the token to local
                        await pushRegistrationService.SaveDeviceTokenAsync(deviceToken, user, false);

                        // Register the device token
                        await pushRegistrationService.RegisterDeviceTokenAsync(deviceToken, user);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Delays a push-triggered action by 3 seconds and collapses repeats of the same kind. mode
        /// selects both the action and its token: 0 runs a normal sync, 1 a master or normal sync,
        /// 3 sends all data, 4 sends logcat, 5 handles an online order and 6 shows the pay-in-store
        /// notice. Any other value, including the 2 passed by OnNotificationReceived, clears
        /// CollectionManager's dictionary. Kinds never cancel each other, because each has its own
        /// token.
        /// </summary>
        private void ResetSync(int mode, Intersoft.Fensalix.Notification notification)
        {
            if (mode == 0)
            {
                // To replace a pending timer, the flag is raised, and Cancel runs the old callback
                // inline on this thread. That callback sees the flag and returns without acting,
                // and then the flag is lowered. Example: with notifications at 0 s and 1 s, the
                // first timer is cancelled quietly, the second fires at 4 s, and OnSync runs once.
                if (NormalSyncCancellationToken != null)
                {
                    this.NormalCancellationTokenCancelRequested = true;
                    NormalSyncCancellationToken.Cancel();
                    NormalSyncCancellationToken = null;
                    this.NormalCancellationTokenCancelRequested = false;
                }

                // CancellationTokenSource(3000) cancels itself after 3000 ms, and that self-cancel
                // runs the callback with the flag false, which performs the action. The false
                // argument means the callback is not posted to a captured synchronization context.
                // Cancelling an already expired source on the next notification runs no callbacks
                // again.
                NormalSyncCancellationToken = new CancellationTokenSource(3000);
                NormalSyncCancellationToken.Token.Register(() =>
                {
                    if (!NormalCancellationTokenCancelRequested)
                    {
                        OnSync(null);
                    }
                }, false);
            }
            else if (mode == 1)
            {
                if (MasterSyncCancellationToken != null)
                {
                    this.MasterCancellationTokenCancelRequested = true;
                    MasterSyncCancellationToken.Cancel();
                    MasterSyncCancellationToken = null;
                    this.MasterCancellationTokenCancelRequested = false;
                }

                MasterSyncCancellationToken = new CancellationTokenSource(3000);
                // The callback is an async lambda used where an Action is expected, so the
                // self-cancel returns at the first await and SyncMaster goes on by itself.
                MasterSyncCancellationToken.Token.Register(async () =>
                {
                    if (!MasterCancellationTokenCancelRequested)
                    {
                        // Reads the Master value at firing time, from the notification captured by
                        // the newest call. A value that converts to true runs SyncMaster;
                        // otherwise, including a null value, the normal OnSync path runs.
                        if (Convert.ToBoolean(notification.UserInfo["Master"]))
                        {
                            await AppViewModel.SyncMaster();
                        }
                        else
                        {
                            OnSync(null);
                        }
                    }
                }, false);
            }
            else if (mode == 3)
            {
                if (SendAllDataCancellationToken != null)
                {
                    this.SendAllDataCancellationTokenCancelRequested = true;
                    SendAllDataCancellationToken.Cancel();
                    SendAllDataCancellationToken = null;
                    this.SendAllDataCancellationTokenCancelRequested = false;
                }

                // ExecuteSendAllData runs 3 seconds after the last SendAllData notification.
                SendAllDataCancellationToken = new CancellationTokenSource(3000);
                SendAllDataCancellationToken.Token.Register(() =>
                {
                    if (!SendAllDataCancellationTokenCancelRequested)
                    {
                        AppViewModel.ExecuteSendAllData("Send All Data");
                    }
                }, false);
            }
            else if (mode == 4)
            {
                if (SendLogcatToken != null)
                {
                    this.SendLogcatCancellationTokenCancelRequested = true;
                    SendLogcatToken.Cancel();
                    SendLogcatToken = null;
                    this.SendLogcatCancellationTokenCancelRequested = false;
                }

                // ExecuteSendLogcat runs 3 seconds after the last SendLogcat notification, with
                // the arguments passed as they stand.
                SendLogcatToken = new CancellationTokenSource(3000);
                SendLogcatToken.Token.Register(() =>
                {
                    if (!SendLogcatCancellationTokenCancelRequested)
                    {
                        AppViewModel.ExecuteSendLogcat("Send Logcat From Sync", "", true);
                    }
                }, false);
            }
            else if (mode == 5)
            {
                if (OnlineOrderToken != null)
                {
                    this.OnlineOrderCancellationTokenCancelRequested = true;
                    OnlineOrderToken.Cancel();
                    OnlineOrderToken = null;
                    this.OnlineOrderCancellationTokenCancelRequested = false;
                }

                // Only the order id from the newest O2O notification within the window reaches
                // HandleOnlineOrder. An earlier order id whose timer was replaced is not handled
                // by this path.
                OnlineOrderToken = new CancellationTokenSource(3000);
                OnlineOrderToken.Token.Register(() =>
                {
                    if (!OnlineOrderCancellationTokenCancelRequested)
                    {
                        string orderId = notification.UserInfo["O2O"].ToString();
                        // Logs the current register's name with the order id before the order is
                        // handled.
                        AppViewModel.Logger.Info("NotifyOnlineOrderToRegister Register " + AppViewModel.CommerceAppSettings.Register.Name + " Order " + orderId);                    
                        AppViewModel.HandleOnlineOrder(orderId);
                    }
                }, false);
            }
            else if (mode == 6)
            {
                if (PayInStoreCancellationToken != null)
                {
                    this.PayInStoreCancellationTokenCancelRequested = true;
                    PayInStoreCancellationToken.Cancel();
                    PayInStoreCancellationToken = null;
                    this.PayInStoreCancellationTokenCancelRequested = false;
                }

                PayInStoreCancellationToken = new CancellationTokenSource(3000);
                // As with online orders, only the order id from the last PayInStore notification
                // in the window is shown.
                PayInStoreCancellationToken.Token.Register(() =>
                {
                    if (!PayInStoreCancellationTokenCancelRequested)
                    {
                        string orderId = notification.UserInfo["PayInStore"].ToString();
                        AppViewModel.ShowPayInStoreNotif(orderId);
                    }
                }, false);
            }
            else
            {
                // Reached for mode 2 and for any mode value that no branch above matches.
                if (CollectionSyncCancellationToken != null)
                {
                    this.CollectionCancellationTokenCancelRequested = true;
                    CollectionSyncCancellationToken.Cancel();
                    CollectionSyncCancellationToken = null;
                    this.CollectionCancellationTokenCancelRequested = false;
                }

                CollectionSyncCancellationToken = new CancellationTokenSource(3000);
                CollectionSyncCancellationToken.Token.Register(() =>
                {
                    if (!CollectionCancellationTokenCancelRequested)
                    {
                        this.CollectionManager.ClearDictionary();
                    }
                }, false);
            }
        }

        /// <summary>
        /// Push notifications act only after AppViewModel reports that it has navigated to the
        /// drawer. Before that they are dropped, not queued.
        /// </summary>
        protected override void OnNotificationReceived(Intersoft.Fensalix.Notification notification)
        {
            base.OnNotificationReceived(notification);

            if (!AppViewModel.IsNavigatedToDrawer)
            {
                return;
            }

            // Needs data synchronization enabled in the container's AppSettings, a non-null
            // UserInfo, and a Sync key whose value converts to true. The branches then test keys
            // in a fixed order and the first match wins, so a payload with both Master and O2O is
            // handled as Master.
            if (Container.Current.Resolve<AppSettings>().EnableDataSynchronization && !notification.UserInfo.IsNull() && notification.UserInfo.ContainsKey("Sync") && Convert.ToBoolean(notification.UserInfo["Sync"]))
            {
                if (notification.UserInfo.ContainsKey("RefreshCollections"))
                {
                    ResetSync(2, notification);
                }
                else if (notification.UserInfo.ContainsKey("Master"))
                {
                    ResetSync(1, notification);
                }
                else if (notification.UserInfo.ContainsKey("SendAllData"))
                {
                    ResetSync(3, notification);
                }
                else if (notification.UserInfo.ContainsKey("SendLogcat"))
                {
                    ResetSync(4, notification);
                }
                else if (notification.UserInfo.ContainsKey("O2O"))
                {
                    ResetSync(5, notification);
                }
                else if (notification.UserInfo.ContainsKey("PayInStore"))
                {
                    ResetSync(6, notification);
                }
                else if (notification.UserInfo.ContainsKey("CancelFulfillment"))
                {
                    // CancelFulfillment and O2OUpdate act at once, without the 3-second delay or
                    // any collapsing of repeats.
                    string orderId = notification.UserInfo["CancelFulfillment"].ToString();
                    AppViewModel.ShowCancelFulfillmentStoreNotif(orderId);
                }
                else if (notification.UserInfo.ContainsKey("O2OUpdate"))
                {
                    AppViewModel.UpdateOnlineOrderStateFromNotification(notification);
                }
                else
                {
                    // A Sync payload with none of the known keys becomes a delayed normal sync.
                    ResetSync(0, notification);
                }
            }
        }

        /// <summary>
        /// Disposes the lock screen timer if one exists but leaves the reference in AppViewModel;
        /// OnTerminate does the same.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            if (AppViewModel.LockScreenTimer != null)
            {
                AppViewModel.LockScreenTimer.Dispose();
            }

            // Every lifecycle hook in this class logs its own name with the Application Service
            // label, an empty string and Guid.Empty.
            AppViewModel.AddActivityLog("OnPause", "Application Service", "", Guid.Empty);
        }

        /// <summary>
        /// Handler passed to the reachability service in OnStart. After the first event is skipped,
        /// a sync starts whenever the network is reachable via WiFi or WWAN. An event that reports
        /// reachable with neither of the two does nothing.
        /// </summary>
        protected void OnReachabilityChanges(object sender, Intersoft.Fensalix.Mobile.ReachabilityEventArgs e)
        {
            if (!AttachingReachabilityChanges)
            {
                // Check whether reachability still satisfied
                if (e.IsReachable && (e.IsReachableViaWiFi || e.IsReachableViaWWAN))
                {
                    // Perform sychronization
                    OnSync(null);
                }
            }
            else
            {
                AttachingReachabilityChanges = false;
            }
        }

        /// <summary>
        /// async void: the caller gets control back at the first await, so the root view model is
        /// already set while the database is still being created. Each step has its own try block,
        /// so a failure is logged and the next step still runs.
        /// </summary>
        protected override async void OnStart(StartParameter parameter)
        {
            base.OnStart(parameter);
            
            // Initialize Account Service
            try
            {
                AccountService.Initialize(typeof(LoginViewModel));
            }
            catch (Exception ex)
            {
                AppViewModel.Logger.Error("Error initializing account service : " + ex);
            }

            // Set root view model
            if (AccountService.IsLoggedIn() == false)
            {
                this.SetRootViewModel<HomeViewModel>();
            }
            else
            {
                this.SetRootViewModel<ImportViewModel>();
            }

            try
            {
                // Table creation finishes before reachability monitoring starts, so a sync started
                // from OnReachabilityChanges cannot begin before this step has completed or
                // failed.
                await InitializeSqliteDatabase();
            }
            catch (Exception ex)
            {
                AppViewModel.Logger.Error("Error initializing sqlite database : " + ex);
            }

            // No. 19 - Start Monitoring Network Status
            try
            {
                // The flag is set before monitoring starts, so OnReachabilityChanges ignores the
                // first event it receives after attaching.
                AttachingReachabilityChanges = true;
                ReachabilityService.StartMonitoringReachabilityChanges(OnReachabilityChanges);
            }
            catch (Exception ex)
            {
                AppViewModel.Logger.Error("Error start monitoring reachability changes : " + ex);
            }
        }

        /// <summary>
        /// Called with null by ResetSync and OnReachabilityChanges, as well as by the base class.
        /// After base handling it runs AppViewModel.SyncAll(true), but only while an account is
        /// logged in.
        /// </summary>
        protected override async void OnSync(Intersoft.Fensalix.SyncContext context)
        {
            base.OnSync(context);

            // No. 39 SyncAllIfAvailable
            // Retrieve local changes from all synchronization services
            if (AccountService.IsLoggedIn())
            {
                await AppViewModel.SyncAll(true);
            }
        }

        protected override void OnTerminate()
        {
            base.OnTerminate();

            if (AppViewModel.LockScreenTimer != null)
            {
                AppViewModel.LockScreenTimer.Dispose();
            }

            try
            {
                // These calls share one try block, so a call that throws synchronously skips the
                // ones after it. The async disconnects are started without await, so OnTerminate
                // does not wait for them, and the activity log entry below is written in either
                // case.
                AppViewModel.StopServers(true);
                AppViewModel.DisconnectPrintersAsync(true);
                AppViewModel.DisconnectCardReaderAsync();
                AppViewModel.DisconnectBarcodeScannerAsync();
                AppViewModel.DisconnectNfcCardReaderAsync();
                AppViewModel.DisconnectScalesAsync();
                AppViewModel.DisconnectAposEdcAsync();
            }
            catch
            {

            }

            AppViewModel.AddActivityLog("OnTerminate", "Application Service", "", Guid.Empty);
        }

        /// <summary>
        /// Like the hooks after it, calls the base and then adds an activity log entry named after
        /// the hook.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            AppViewModel.AddActivityLog("OnActivate", "Application Service", "", Guid.Empty);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            AppViewModel.AddActivityLog("OnRestart", "Application Service", "", Guid.Empty);
        }

        protected override void OnResume()
        {
            base.OnResume();
            AppViewModel.AddActivityLog("OnResume", "Application Service", "", Guid.Empty);
        }

        protected override void OnStop()
        {
            base.OnStop();
            AppViewModel.AddActivityLog("OnStop", "Application Service", "", Guid.Empty);
        }

        /// <summary>
        /// Keeps the auto-lock timer running while the user is active. Nothing happens when no one
        /// is logged in or no current user exists. The timer is reset only when GeneralSettings
        /// exists and AutoLockScreen holds a value greater than 0, so a value of 0 or null leaves
        /// it untouched.
        /// </summary>
        protected override void OnUserInteraction()
		{
			base.OnUserInteraction();
            
            if (!AccountService.IsLoggedIn() || UserService.GetCurrentUser() == null)
			{
				return;
			}

            if (AppViewModel.CommerceAppSettings.GeneralSettings != null)
            {
                if (AppViewModel.CommerceAppSettings.GeneralSettings.AutoLockScreen != null && AppViewModel.CommerceAppSettings.GeneralSettings.AutoLockScreen.Value > 0)
                {
                    AppViewModel.ResetTimer();
                }
            }
		}

        /// <summary>
        /// Private timer that DisposeTimer releases.
        /// </summary>
        private Timer DownloadTimer { get; set; }

        /// <summary>
        /// Disposes and clears DownloadTimer. A second call finds null and does nothing.
        /// </summary>
        public void DisposeTimer()
        {
            if (DownloadTimer != null)
            {
                DownloadTimer.Dispose();
                DownloadTimer = null;
            }
        }
    }
}
