/*
 * Sets up the customer display app. It tags the commerce settings with the "customer_display" app
 * kind, gives the display its own SQLite database file, and registers the services and the image
 * and video ad repositories it needs. On start it sets CustomerDisplayViewModel as the root,
 * creates the ad tables, and migrates them when the stored app version differs from the running
 * assembly version.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.Resources;
using cyleTec.ViewModels;

namespace cyleTec.Infrastructure
{
    public class CustomerDisplayAppService : CommonAppService
    {
        public CustomerDisplayAppService(IApplicationContext context)
            : base(context)
        {
            // This runs after the whole base constructor has finished, so the AppViewModel is
            // registered only after every Initialize hook has already run.
            Container.Current.RegisterInstance(new AppViewModel());
        }

        protected override AppSettings InitializeAppSettings()
        {
            // The base method reads CommerceAppSettings, which the overridden
            // InitializeCommerceAppSettings has already set by the time this runs.
            var settings = base.InitializeAppSettings();
            settings.LocalDatabaseName = "cyleTecCustomerDisplay.db3";
            settings.LocalDatabaseLocation = LocalFolderKind.Data;

            return settings;
        }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            var settings = base.InitializeCommerceAppSettings();
            settings.AppKind = "customer_display";

            return settings;
        }

        protected override void InitializeRepositories()
        {
            base.InitializeRepositories();

            // These are registered as factories, so the "Default" entity container is resolved
            // each time a repository is created, not at registration.
            Container.Current.Register<IImageAdsRepository>(c => new ImageAdsRepository(c.Resolve<IEntityContainer>("Default")));
            Container.Current.Register<IVideoAdsRepository>(c => new VideoAdsRepository(c.Resolve<IEntityContainer>("Default")));
        }

        protected override void InitializeServices()
        {
            base.InitializeServices();
            ServiceProvider.AddService<IResourceLoaderService, Intersoft.Fensalix.Services.ResourceLoaderService>();
            ServiceProvider.AddService<IResourceCacheService, ResourceCacheService>();
            ServiceProvider.AddService<IImageLoaderService, ImageLoaderService>();
            ServiceProvider.AddService<ISQLiteService, SQLiteService>();
            ServiceProvider.AddService<IUserSettingsService, UserSettingsService>();
            ServiceProvider.AddService<ILocalizationService, LocalizationService>();

            // Resolves the service registered just above, so this line has to stay after the
            // AddService call for ILocalizationService.
            ServiceProvider.GetService<ILocalizationService>().RegisterResource(new DefaultAppResources());
        }

        /// <summary>
        /// Migrates the ad tables at most once per assembly version. A missing stored version, or
        /// one that differs from the running assembly's version string, triggers MigrateTablesAsync
        /// and then saves the current version, so the next start with the same build skips the
        /// migration.
        /// </summary>
        private async Task CheckMigrateSQliteDatabase()
        {
            var generalSetting = await GetService<IUserSettingsService>().Load<CustomerDisplaySettings>();
            string version = typeof(CustomerDisplayAppService).GetTypeInfo().Assembly.GetName().Version.ToString();
            string existingVersion = generalSetting.Version;
            if ((string.IsNullOrEmpty(existingVersion) || existingVersion != version))
            {
                Type[] typelist = new Type[]
                {
                    typeof(ImageAds),
                    typeof(VideoAds)
                };

                await LocalDataRepository.MigrateTablesAsync(typelist);

                generalSetting.BeginEdit();
                generalSetting.Version = version;
                generalSetting.EndEdit();
                await GetService<IUserSettingsService>().Save(generalSetting);
            }
        }



        private async void InitializeSqLiteDatabase()
        {
            Type[] typelist = new Type[]
            {
                typeof(ImageAds),
                typeof(VideoAds)
            };

            // The tables are created before the migration check, so the migration always works on
            // tables that exist.
            await LocalDataRepository.CreateTablesAsync(typelist);
            await CheckMigrateSQliteDatabase();
        }

        protected override void OnStart(StartParameter parameter)
        {
            base.OnStart(parameter);

            SetRootViewModel<CustomerDisplayViewModel>();

            // This is called without waiting because the method is async void, so start continues
            // while the tables are still being created and migrated.
            InitializeSqLiteDatabase();
        }
    }
}
