/*
 * Base class for view models that load settings at startup; each subclass supplies its own
 * LoadSettings sequence. It gives access to the container-held AppViewModel and the reachability
 * service, a connection check, a database migration keyed to the app version, and error logging.
 * The migration compares the version saved in GeneralSetting with the running assembly's version
 * and saves the new version once the migration is done.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using cyleTec.Databases;
using cyleTec.Infrastructure;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Peripheral;
using cyleTec.Models;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.PushNotification;

namespace cyleTec.ViewModels
{
    public abstract class LoadSettingViewModelBase : ViewModelBase
    {
        public AppViewModel AppViewModel
        {
            get
            {
                // Resolved from the container on every access rather than cached.
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public IReachabilityService ReachabilityService
        {
            get
            {
                return GetService<IReachabilityService>();
            }
        }

        public async Task<bool> TestConnection()
        {
            // When the network is not reachable, no HTTP test is made; otherwise true is returned
            // once TestHttpConnection completes.
            if (ReachabilityService.GetConnectionStatus() == NetworkConnectionStatus.NotReachable)
                return false;
            await AppViewModel.TestHttpConnection(true, true);
            return true;
        }

        public async Task CheckMigrateSqliteDatabase()
        {
            var setting = await GetService<IUserSettingsService>().Load<GeneralSetting>();
            var version = typeof (LoadSettingViewModelBase).GetTypeInfo().Assembly.GetName().Version.ToString();
            var lastUpdate = setting.Version;
            if (lastUpdate != version)
            {
                // Admin runs migrate through ReportingAppService and other runs through
                // RetailAppService. If the registered service is neither type, nothing is migrated
                // but the new version is still saved.
                if (this.IsAdmin())
                {
                    var app = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>();
                    if (app is ReportingAppService)
                    {
                        await ((ReportingAppService) app).MigrateSqliteDatabase();
                    }
                }
                else
                {
                    var app = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>();
                    if (app is RetailAppService)
                    {
                        await ((RetailAppService) app).MigrateSqliteDatabase();
                    }
                }

                // The setting is attached to a temporary container for the edit and removed again
                // before it is saved.
                var context = new EntityContainer();
                context.AttachEntity(setting);
                setting.BeginEdit();
                setting.Version = version;
                setting.EndEdit();
                context.RemoveEntity(setting);
                // Saving the version makes the migration run once per assembly version. If the
                // migration throws, this line is never reached, so the migration is tried again on
                // the next start.
                await GetService<IUserSettingsService>().Save(setting);
            }
            else if (string.IsNullOrEmpty(lastUpdate))
            {
                var context = new EntityContainer();
                context.AttachEntity(setting);
                setting.BeginEdit();
                setting.Version = version;
                setting.EndEdit();
                context.RemoveEntity(setting);
                await GetService<IUserSettingsService>().Save(setting);
            }
        }

        protected void LogError(string message, Exception ex)
        {
            // The inner message is appended with no separator: "Error\nA" with inner "B" gives
            // "Error\nAB".
            message = message + "\n" + ex.Message;
            if (ex.InnerException != null)
            {
                message += ex.InnerException.Message;
            }
            Logger.Error(message);
        }
        public abstract Task<bool> LoadSettings(bool fromImport);
    }
}
