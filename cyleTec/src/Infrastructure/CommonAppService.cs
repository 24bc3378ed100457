/*
 * Base application service that builds the commerce settings and the app settings, registers both
 * in the global container, and then runs a fixed series of virtual setup hooks that subclasses
 * override to add services, entity containers, repositories and diagnostics. The server URLs in
 * AppSettings are derived from the deployment mode and app kind held in CommerceAppSettings.
 * ChangeAppSetting and SetSyncApi can later rewrite those URLs at run time, except in Development
 * and Beta modes. View models are looked up in the container on every access, so after Reset
 * registers new instances the getters return whatever the container now supplies.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Services;
using cyleTec.ViewModels;

namespace cyleTec.Infrastructure
{
    public class CommonAppService : ApplicationServiceBase
    {
        private LocalDataRepository _localDataRepository;
        private Type[] _synchronizationTypes;

        public CommonAppService(IApplicationContext context)
            : base(context)
        {
            // This must run first, because InitializeAppSettings reads DeploymentMode and AppKind
            // from CommerceAppSettings. Both are virtual calls made from a constructor, so a
            // subclass override runs before the subclass's own constructor body has executed.
            CommerceAppSettings = InitializeCommerceAppSettings();

            AppSettings = InitializeAppSettings();
            Container.Current.RegisterInstance(CommerceAppSettings);
            Container.Current.RegisterInstance(AppSettings);

            // Only the assembly that declares CommonAppService is registered with the type
            // resolver, whatever the runtime type of the service is.
            GetService<ITypeResolverService>().Register(typeof(CommonAppService).GetTypeInfo().Assembly);

            // The hooks run in this order, so a subclass's InitializeRepositories runs after its
            // services and the named entity containers are registered.
            InitializeServices();
            InitializeEntityContainers();
            InitializeRepositories();
            InitializeDiagnostics();
        }

        /// <summary>
        /// This is resolved on every access instead of being cached, so after Reset it returns the
        /// newly registered instance.
        /// </summary>
        protected OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        protected AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        protected AppSettings AppSettings { get; private set; }

        protected CommerceAppSettings CommerceAppSettings { get; private set; }

        protected virtual string GoogleProjectId
        {
            get { return "YOUR_GOOGLE_PROJECT_ID"; }
        }

        /// <summary>
        /// The repository is created on first read and kept in _localDataRepository, so every
        /// caller shares one instance for the life of the service.
        /// </summary>
        internal LocalDataRepository LocalDataRepository
        {
            get { return _localDataRepository ?? (_localDataRepository = new LocalDataRepository()); }
        }

        /// <summary>
        /// This is looked up on each use, so an ILocalizationService must already be registered
        /// with the service provider before InitializeLanguage runs.
        /// </summary>
        private ILocalizationService LocalizationService
        {
            get { return ServiceProvider.GetService<ILocalizationService>(); }
        }

        internal Type[] SynchronizationTypes
        {
            get
            {
                var autoCloudList = new[]
                {
                    typeof (DomainModels.Commerce.ProductDescription)
                };

                if (_synchronizationTypes == null)
                {
                    _synchronizationTypes =
                        DomainModels.Commerce.cyleTecDataEntities.SynchronizationTypes
                            .Except(autoCloudList)
                            .ToArray();
                }
                return DomainModels.Commerce.cyleTecDataEntities.SynchronizationTypes;
            }
        }

        public void SetSyncApi(string url)
        {
            if (CommerceAppSettings.DeploymentMode == DeploymentMode.Development ||
                CommerceAppSettings.DeploymentMode == DeploymentMode.Beta)
            {
                return;
            }

            if (!string.IsNullOrEmpty(url))
            {
                var resource = "http://" + url + "/data/cyleTecData";

                // Each cast and null check guards one link of the chain. If the registered
                // service, its repository or the rest client is of another type or absent, the
                // method returns without changing anything.
                var cyleTecSyncService = ServiceProvider.GetService<ISynchronizationService>() as cyleTecSynchronizationService;
                if (cyleTecSyncService != null && cyleTecSyncService.SynchronizationRepository != null)
                {
                    var cyleTecRepo = cyleTecSyncService.SynchronizationRepository as cyleTecSynchronizationRepository;
                    if (cyleTecRepo != null && cyleTecRepo.RestClient != null)
                    {
                        cyleTecRepo.RestClient.BaseUrl = resource;
                    }
                }
            }
        }

        /// <summary>The modes that ChangeAppSetting takes.</summary>
        public static class AppEnvironment { public const int Staging = 0; public const int Production = 1; }

        /// <summary>
        /// Rewrites all six service URLs for one server: 0 selects the staging host over plain
        /// http, 1 the main host over https, and 2 the online host over https. Any other value, and
        /// any call in Development or Beta mode, leaves the settings untouched. AppSettings is the
        /// same object registered in the container, so anything that resolves it sees the new URLs.
        /// </summary>
        public void ChangeAppSetting(int mode)
        {
            if (CommerceAppSettings.DeploymentMode == DeploymentMode.Development ||
                CommerceAppSettings.DeploymentMode == DeploymentMode.Beta)
            {
                return;
            }

            var appsetting = AppSettings;
            if (mode == 0)
            {
                appsetting.WebServerUrl = "http://staging-api.retailcloud.example/";
                appsetting.BaseAppUrl = "http://staging-api.retailcloud.example/";
                appsetting.BaseImageUrl = "http://staging-api.retailcloud.example/images/";
                appsetting.RestServiceUrl = "http://staging-api.retailcloud.example/data/cyleTecData";
                appsetting.IdentityServiceUrl = "http://staging-api.retailcloud.example/data/Identity";
                appsetting.PushNotificationServiceUrl = "http://staging-api.retailcloud.example/data/PushNotification";
            }
            else if (mode == 1)
            {
                appsetting.WebServerUrl = "https://api.retailcloud.example/";
                appsetting.BaseAppUrl = "https://api.retailcloud.example/";
                appsetting.BaseImageUrl = "https://api.retailcloud.example/images/";
                appsetting.RestServiceUrl = "https://api.retailcloud.example/data/cyleTecData";
                appsetting.IdentityServiceUrl = "https://api.retailcloud.example/data/Identity";
                appsetting.PushNotificationServiceUrl = "https://api.retailcloud.example/data/PushNotification";
            }
            else if (mode == 2)
            {
                appsetting.WebServerUrl = "https://online-api.retailcloud.example/";
                appsetting.BaseAppUrl = "https://online-api.retailcloud.example/";
                appsetting.BaseImageUrl = "https://online-api.retailcloud.example/images/";
                appsetting.RestServiceUrl = "https://online-api.retailcloud.example/data/cyleTecData";
                appsetting.IdentityServiceUrl = "https://online-api.retailcloud.example/data/Identity";
                appsetting.PushNotificationServiceUrl = "https://online-api.retailcloud.example/data/PushNotification";
            }
        }


        /// <summary>
        /// Chooses the web server from the deployment mode and derives every other service URL from
        /// it by appending fixed paths. A subclass that changes WebServerUrl after the base call
        /// must therefore rebuild the derived URLs as well.
        /// </summary>
        protected virtual AppSettings InitializeAppSettings()
        {
            var settings = new AppSettings();
            settings.SingleSignOnAppId = "cyleTec";

            switch (CommerceAppSettings.DeploymentMode)
            {
                case DeploymentMode.Development:
                    settings.WebServerUrl = "https://api.retailcloud.example/";
                    break;
                case DeploymentMode.Staging:
                    settings.WebServerUrl = "http://staging-api.retailcloud.example/";
                    break;
                case DeploymentMode.Production:
                    settings.WebServerUrl = "https://api.retailcloud.example/";
                    // Only the production build of the "admin" app kind gets a separate host.
                    // Every other app kind, including "customer_display" and "hospitality_pos",
                    // keeps the shared production URL.
                    if (CommerceAppSettings.AppKind == "admin")
                    {
                        settings.WebServerUrl = "https://admin-api.retailcloud.example";
                    }
                    break;
                case DeploymentMode.Beta:
                    settings.WebServerUrl = "http://beta-api.retailcloud.example/";
                    break;
            }

            // A deployment mode not listed in the switch leaves WebServerUrl at its default, and
            // these derived URLs are then built from that default.
            settings.BaseAppUrl = settings.WebServerUrl;
            settings.BaseImageUrl = settings.BaseAppUrl + "/images/";
            settings.RestServiceUrl = settings.BaseAppUrl + "/data/cyleTecData";
            settings.IdentityServiceUrl = settings.BaseAppUrl + "/data/Identity";
            settings.PushNotificationServiceUrl = settings.BaseAppUrl + "/data/PushNotification";
            settings.RequiresInternetConnection = true;

            return settings;
        }

        protected virtual CommerceAppSettings InitializeCommerceAppSettings()
        {
            return new CommerceAppSettings();
        }

        protected virtual void InitializeDiagnostics()
        {
        }

        /// <summary>
        /// Registers five named entity containers, each with a ContainerLifetime manager. Only
        /// "Default" and "Poo" enable synchronization, while "Local", "Log" and "ActivityLog" are
        /// plain containers.
        /// </summary>
        protected virtual void InitializeEntityContainers()
        {
            Container.Current.Register<IEntityContainer>("Local", c => new EntityContainer())
                .WithLifetimeManager(new ContainerLifetime());
            Container.Current.Register<IEntityContainer>("Default", c => new EntityContainer
            {
                EnableSynchronization = true
            })
                .WithLifetimeManager(new ContainerLifetime());
            // The factory resolves "Default" when "Poo" is first created and assigns it as the
            // LookupContainer. "Default" therefore has to be registered before "Poo" is resolved.
            Container.Current.Register<IEntityContainer>("Poo", c => new EntityContainer
            {
                EnableSynchronization = true,
                LookupContainer = Container.Current.Resolve<IEntityContainer>("Default") as EntityContainer
            })
                .WithLifetimeManager(new ContainerLifetime());
            Container.Current.Register<IEntityContainer>("Log", c => new EntityContainer())
                .WithLifetimeManager(new ContainerLifetime());
            Container.Current.Register<IEntityContainer>("ActivityLog", c => new EntityContainer())
                .WithLifetimeManager(new ContainerLifetime());
        }

        /// <summary>
        /// Maps a Language value to a culture and applies it as the UI culture, and Auto takes the
        /// culture reported by the application context's SystemLanguage. Any value that is not
        /// listed throws NotSupportedException before the UI culture is touched, so the current
        /// culture stays as it was.
        /// </summary>
        protected internal virtual void InitializeLanguage(Language language)
        {
            CultureInfo culture;

            if (language == Language.Auto)
            {
                culture = GetService<IApplicationService>().GetContext().SystemLanguage;
            }
            else if (language == Language.English)
            {
                culture = new CultureInfo("en-US");
            }
            else if (language == Language.Indonesia)
            {
                culture = new CultureInfo("id-ID");
            }
            else if (language == Language.Chinese)
            {
                culture = new CultureInfo("zh-CN");
            }
            else if (language == Language.Japanese)
            {
                culture = new CultureInfo("ja-JP");
            }
            else
            {
                throw new NotSupportedException(String.Format("Language '{0}' is not supported.", language));
            }

            LocalizationService.SetUICulture(culture);
        }

        /// <summary>
        /// This is an empty hook in the base class; CustomerDisplayAppService overrides it to
        /// register its ad repositories against the "Default" container.
        /// </summary>
        protected virtual void InitializeRepositories()
        {
        }

        protected virtual void InitializeServices()
        {
        }

        /// <summary>
        /// Shuts down the running AppViewModel in order, disconnecting the card reader and stopping
        /// the timer before Dispose. It then puts fresh managers and view models in the container,
        /// so the next resolve of AppViewModel or OrderViewModel gets new state.
        /// </summary>
        public void Reset()
        {
            AppViewModel.DisconnectCardReaderAsync();
            AppViewModel.StopTimer();
            AppViewModel.Dispose();
            OrderViewModel.Dispose();

            Container.Current.RegisterInstance(new ActivityLogManager());
            Container.Current.RegisterInstance(new CollectionManager());
            Container.Current.RegisterInstance(new AppViewModel());
            Container.Current.RegisterInstance(new OrderViewModel());
        }
    }
}
