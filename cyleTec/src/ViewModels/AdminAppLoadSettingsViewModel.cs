/*
 * Runs the admin app's startup loading in a fixed order through the shared AppViewModel, then
 * opens the owner drawer. It checks the SQLite database version and migrates if needed, syncs the
 * master and outlet data, and loads the general, register, store and user settings. An import run
 * uses the same path but skips the master sync, and a general-settings failure during import stops
 * the load.
 */
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace cyleTec.ViewModels
{
    public class AdminAppLoadSettingsViewModel : LoadSettingViewModelBase
    {
        public override async Task<bool> LoadSettings(bool fromImport = false)
        {
            try
            {
                await CheckMigrateSqliteDatabase();
            }
            catch (System.Exception ex)
            {
                // A migration failure is only logged, and loading goes on with the existing
                // database.
                LogError("Error when CheckMigrateSqliteDatabase", ex);
            }

            // The master sync runs only on a normal startup, never when the settings come from an
            // import.
            if (!fromImport)
            {
                AppViewModel.SyncMaster();
            }
            AppViewModel.SyncOutlet();
            try
            {
                await AppViewModel.LoadGeneralSettings(fromImport, fromImport);
            }
            catch (System.Exception ex)
            {
                // Outside an import, a general-settings failure is swallowed and the later steps
                // still run.
                if (fromImport)
                    throw ex;
            }
            try
            {
                await AppViewModel.LoadRegisterId();
            }
            catch
            {
            }
            if (fromImport)
            {
                await AppViewModel.LoadStoreSettings(true, true);
            }
            else
            {
                // This call is not awaited, so LoadStore can start before the store settings have
                // finished loading.
                AppViewModel.LoadStoreSettings(false, true);
            }
            await AppViewModel.LoadStore();
            await AppViewModel.LoadUsers();
            await AppViewModel.InitializeUser();

            return true;
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // The result of TestConnection is not checked, so the settings load even when the
            // network is unreachable.
            await TestConnection();
            await LoadSettings();
            NavigationService.Navigate<OwnerDrawerViewModel>();
        }
    }
}
