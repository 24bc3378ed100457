/*
 * Keeps the shared commerce settings and applies them to several jobs: the installed-app list, the
 * general settings for product view and order-list filters, the lock-screen timer, the purge of
 * old rows from several SQLite databases, and recovery from "entity not exist" sync errors on the
 * POO channel. Nearly every method reads CommerceAppSettings, which is lazily resolved from the
 * container, so it must be registered before any of them run. Settings changes go through
 * IUserSettingsService. StartTimer, StopTimer and ResetTimer own LockScreenTimer, whose ticks call
 * ExecuteLockScreen. Each archive method turns a day count into a tick cutoff and runs one DELETE
 * per table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Diagnostics;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.SQLite;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.ImageLoader;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.Services.Social;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ModelServices;
using cyleTec.Validation;
using cyleTec.Presenters;
using cyleTec.Converters;
using System.Threading;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Defines members for application screens data.
    /// </summary>
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        #region Properties

        public User ActiveUser { get; set; }
        private CommerceAppSettings _commerceAppSettings;
        /// <summary>
        /// The first read resolves the settings from the container, or yields null if none is
        /// registered. A null result is not cached, so every later read tries the container again.
        /// Most members here dereference this value without a null check.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings { get { return _commerceAppSettings ?? (_commerceAppSettings = Container.Current.CanResolve<CommerceAppSettings>() ? Container.Current.Resolve<CommerceAppSettings>() : null); } private set { _commerceAppSettings = value; } }
        private GoSwiffPaymentSettings PaymentSettings { get; set; }
        public PooLocalDataRepository PooLocalDataRepository { get; private set; }

        public PeripheralDevice PointOfSaleDevice { get; set; }

        public DateTime Time { get; set; }
        public Timer Timer { get; set; }

        /// <summary>
        /// Fills StoreSettings.AppsData without any trial-expired entries and caches the list in
        /// user settings. When the view model's AppsData is null, the list comes from the REST
        /// repository, falling back to the cached copy on failure; otherwise it comes from
        /// AppsData. Because the method is async void, callers cannot await it or see its
        /// exceptions.
        /// </summary>
        public async void LoadInstalledApp(string storeId)
        {
            if (this.CommerceAppSettings.StoreSettings != null)
            {
                try
                {
                    CurrencyFormatConverter.CurrencyFormatModel = this.CommerceAppSettings.StoreSettings.CurrencyFormatModel;
                    if (AppsData == null)
                    {
                        StoreRestRepository storeRest = ((IDependencyResolver)Container.Current).Resolve<StoreRestRepository>();
                        if (storeRest != null)
                        {
                            // Set to 1 when the fetch, filter or save below throws, which selects
                            // the cache fallback. For example, a storeId that is not a GUID makes
                            // Guid.Parse throw, and the cached list is loaded instead.
                            var halt = 0;
                            try
                            {
                                this.CommerceAppSettings.StoreSettings.AppsData =
                                    await storeRest.GetInstalledAppData(Guid.Parse(storeId));

                                // Only a non-empty list is filtered, so null and empty results are
                                // kept as they are.
                                if (this.CommerceAppSettings.StoreSettings.AppsData != null &&
                                    this.CommerceAppSettings.StoreSettings.AppsData.Any())
                                    this.CommerceAppSettings.StoreSettings.AppsData =
                                        this.CommerceAppSettings.StoreSettings.AppsData.Where(o => !o.IsTrialExpired)
                                            .ToList();
                                // The cache is written after filtering, so it holds only
                                // non-expired apps. If this save throws after a successful fetch,
                                // the flag still becomes 1 and the cached copy replaces the
                                // fetched list.
                                var appsData = new AppDatasModel { AppsData = this.CommerceAppSettings.StoreSettings.AppsData };
                                await GetService<Intersoft.AppFramework.IUserSettingsService>().Save(appsData);
                            }
                            catch
                            {
                                halt = 1;
                            }

                            if (halt == 1)
                            {
                                // The result is null when nothing was ever cached. In that case
                                // AppsData keeps whatever value it had before the failed call.
                                var appsData = await GetService<IUserSettingsService>().Load<AppDatasModel>();
                                if (appsData != null)
                                {
                                    this.CommerceAppSettings.StoreSettings.AppsData = appsData.AppsData;
                                    if (this.CommerceAppSettings.StoreSettings.AppsData != null &&
                                        this.CommerceAppSettings.StoreSettings.AppsData.Any())
                                        this.CommerceAppSettings.StoreSettings.AppsData =
                                            this.CommerceAppSettings.StoreSettings.AppsData.Where(
                                                o => !o.IsTrialExpired)
                                                .ToList();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Takes the in-memory list, applies the same filter and cache write as the
                        // fetch path, and makes no network call.
                        this.CommerceAppSettings.StoreSettings.AppsData = AppsData;
                        if (this.CommerceAppSettings.StoreSettings.AppsData != null &&
                            this.CommerceAppSettings.StoreSettings.AppsData.Any())
                            this.CommerceAppSettings.StoreSettings.AppsData =
                                this.CommerceAppSettings.StoreSettings.AppsData.Where(o => !o.IsTrialExpired)
                                    .ToList();
                        var appsData = new AppDatasModel { AppsData = this.CommerceAppSettings.StoreSettings.AppsData };
                        await GetService<Intersoft.AppFramework.IUserSettingsService>().Save(appsData);

                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Loads the stored PaymentSetting, or creates a default one when none is stored, so
        /// PaymentSettings is never null afterwards. The method always returns true.
        /// </summary>
        public async Task<bool> LoadPaymentSettings()
        {
            this.CommerceAppSettings.PaymentSettings = await GetService<IUserSettingsService>().Load<PaymentSetting>();
            if (this.CommerceAppSettings.PaymentSettings == null)
            {
                this.CommerceAppSettings.PaymentSettings = new PaymentSetting();
            }
            return true;
        }

        /// <summary>
        /// Attaches the GeneralSettings entity to a temporary EntityContainer for one edit cycle,
        /// then saves it and detaches it. A ProductView value other than the four handled ones
        /// leaves the view unchanged but still saves the settings.
        /// </summary>
        public async void SaveSelectedView(ProductView productView)
        {
            var container = new EntityContainer();
            container.AttachEntity(this.CommerceAppSettings.GeneralSettings);
            this.CommerceAppSettings.GeneralSettings.BeginEdit();
            if (productView == ProductView.List)
            {
                this.CommerceAppSettings.GeneralSettings.ProductView.Value = ProductView.List;
            }
            else if (productView == ProductView.SmallGrid)
            {
                this.CommerceAppSettings.GeneralSettings.ProductView.Value = ProductView.SmallGrid;
            }
            else if (productView == ProductView.MediumGrid)
            {
                this.CommerceAppSettings.GeneralSettings.ProductView.Value = ProductView.MediumGrid;
            }
            else if (productView == ProductView.LargeGrid)
            {
                this.CommerceAppSettings.GeneralSettings.ProductView.Value = ProductView.LargeGrid;
            }
            this.CommerceAppSettings.GeneralSettings.EndEdit();
            await GetService<IUserSettingsService>().Save(this.CommerceAppSettings.GeneralSettings);
            container.RemoveEntity(this.CommerceAppSettings.GeneralSettings);
        }


        /// <summary>
        /// Uses the same attach, edit, save and detach sequence as SaveSelectedView, applied to the
        /// order-list date filter string.
        /// </summary>
        public async void SaveOrderListDateFilter(string filter)
        {
            var container = new EntityContainer();
            container.AttachEntity(this.CommerceAppSettings.GeneralSettings);
            this.CommerceAppSettings.GeneralSettings.BeginEdit();
            this.CommerceAppSettings.GeneralSettings.OrderListDateFilter = filter;
            this.CommerceAppSettings.GeneralSettings.EndEdit();
            await GetService<IUserSettingsService>().Save(this.CommerceAppSettings.GeneralSettings);
            container.RemoveEntity(this.CommerceAppSettings.GeneralSettings);
        }


        /// <summary>
        /// Uses the same edit-and-save sequence to store the maximum order-list date filter.
        /// </summary>
        public async void SaveMaxOrderListDateFilter(int filter)
        {
            var container = new EntityContainer();
            container.AttachEntity(this.CommerceAppSettings.GeneralSettings);
            this.CommerceAppSettings.GeneralSettings.BeginEdit();
            this.CommerceAppSettings.GeneralSettings.MaxOrderListDateFilter = filter;
            this.CommerceAppSettings.GeneralSettings.EndEdit();
            await GetService<IUserSettingsService>().Save(this.CommerceAppSettings.GeneralSettings);
            container.RemoveEntity(this.CommerceAppSettings.GeneralSettings);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the timer and clears the reference, so later calls to ResetTimer do nothing
        /// until StartTimer creates a new timer.
        /// </summary>
        public void StopTimer()
        {
            if (LockScreenTimer != null)
            {
                LockScreenTimer.Dispose();
                LockScreenTimer = null;
            }
        }

        /// <summary>
        /// Restarts the countdown only when a timer exists. StartTimer rereads AutoLockScreen, so a
        /// changed interval takes effect here.
        /// </summary>
        public void ResetTimer()
        {
            if (LockScreenTimer != null)
            {
                LockScreenTimer.Dispose();
                StartTimer();
            }
        }

        /// <summary>
        /// When set, lock-screen ticks mark the screen as showing but navigate nowhere.
        /// </summary>
        internal bool DontShowLockScreen { get; set; }
        /// <summary>
        /// Guards against repeated navigation: once set, every later tick returns at once. It is
        /// not cleared in this file.
        /// </summary>
        internal bool IsShowingLockScreen { get; set; }
        internal Timer LockScreenTimer { get; set; }


        /// <summary>
        /// Timer callback; the parameter receives the state 0 passed by StartTimer. The flag is set
        /// before the DontShowLockScreen check, so a suppressed tick also blocks the ticks after
        /// it.
        /// </summary>
        public async void ExecuteLockScreen(object parameter)
        {
            if (IsShowingLockScreen)
                return;

            IsShowingLockScreen = true;
            if (DontShowLockScreen)
                return;

            var lockScreenModeDisplay = CommerceAppSettings.GeneralSettings.LockScreenMode;
            if (ActiveUser != null)
            {
                // With an active user in LastUser mode, the lock screen goes to PIN entry. Any
                // other mode, or having no active user, goes to user selection with the
                // "LockScreen" data.
                if (lockScreenModeDisplay.Value == LockScreenMode.LastUser)
                {
                    await NavigationService.NavigateAsync<UserPinInputViewModel>(new NavigationParameter
                        {
                            NavigationMode = NavigationMode.New
                        });
                }
                else
                {
                    await NavigationService.NavigateAsync<ChangeUserViewModel>(new NavigationParameter
                        {
                            NavigationMode = NavigationMode.New
                            , Data = "LockScreen"
                        });
                }
            }
            else
            {
                await NavigationService.NavigateAsync<ChangeUserViewModel>(new NavigationParameter
                    {
                        NavigationMode = NavigationMode.New
                        , Data = "LockScreen"
                    });
            }
        }

        /// <summary>
        /// AutoLockScreen gives the interval in seconds, and only values above 1 start a timer; 0
        /// or 1 leaves any existing timer untouched. For example, 300 gives a first tick after
        /// 300000 ms and then one every 300000 ms. StopTimer runs first so two timers never both
        /// fire.
        /// </summary>
        public void StartTimer()
        {
            int lockScreenTimeInterval = 0;
            if (this.CommerceAppSettings.GeneralSettings != null)
                lockScreenTimeInterval = (int)this.CommerceAppSettings.GeneralSettings.AutoLockScreen.Value;
            if (lockScreenTimeInterval > 1)
            {
                StopTimer();
                LockScreenTimer = new Timer(ExecuteLockScreen, 0, lockScreenTimeInterval*1000, lockScreenTimeInterval*1000);
            }
        }

        #region Synchronization
        
        /// <summary>
        /// Resolved on every read; when nothing is registered, a new repository is built with a
        /// null argument.
        /// </summary>
        private ISQLSaveErrorDataRepository SQLSaveErrorDataRepository
        {
            get
            {
                if (((IDependencyResolver)Container.Current).CanResolve<ISQLSaveErrorDataRepository>())
                    return ((IDependencyResolver)Container.Current).Resolve<ISQLSaveErrorDataRepository>();
                return new SQLSaveErrorDataRepository(null);
            }
        }
        private string LastHandledEntity { get; set; }
        /// <summary>
        /// Holds the id plus entity type name of the last POO entity that was recovered, so the
        /// channel restarts only once for the same entity.
        /// </summary>
        private string LastPooHandledEntity { get; set; }

        /// <summary>
        /// Each read asks ServiceProvider again; nothing is cached here.
        /// </summary>
        public ISynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<ISynchronizationService>();
            }
        }

        public IPooSynchronizationService PooSynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<IPooSynchronizationService>();
            }
        }

        public IActivityLogSynchronizationService ActivityLogSynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<IActivityLogSynchronizationService>();
            }
        }

        public string LastSyncTime { get; set; }
        public string LastPooSyncTime { get; set; }

        /// <summary>
        /// True only when a point-of-sale peripheral has been assigned; ShowLastSyncStatus uses it
        /// to add the POO sync time.
        /// </summary>
        public bool IsPoo
        {
            get { return this.PointOfSaleDevice != null; }
        }

        /// <summary>
        /// The cutoff is today's midnight minus ArchiveMode days, as a tick count; with ArchiveMode
        /// 30 it is midnight 30 days ago. The nine tables run in order, and an exception stops the
        /// tables after it.
        /// </summary>
        public async Task ArchiveOrders()
        {
            int archiveInterval = this.CommerceAppSettings.GeneralSettings.ArchiveMode.Value;
            DateTime date = DateTime.Today;
            date = date.AddDays(-archiveInterval);
            string dateFilter = date.Ticks.ToString();

            // Removes a row only if it is older than the cutoff, not soft-deleted, synced at least
            // once, and unchanged since that sync, so local changes not yet uploaded survive.
            string query = "DELETE FROM [{0}] WHERE [{0}].[ModifiedDate] < {1} AND [{0}].[__IsDeleted] = 0 AND [{0}].[__LastSyncDate] IS NOT NULL AND ([{0}].[__ModifiedDate] IS NULL OR [{0}].[__ModifiedDate] <= [{0}].[__LastSyncDate])";
            ISQLiteService service = ServiceProvider.GetService<ISQLiteService>();

            //Order Table
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "Order", dateFilter));

            //Order Detail Table
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "OrderDetail", dateFilter));

            //Order Property Table
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "OrderProperty", dateFilter));

            //Order Detail Property
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "OrderDetailProperty", dateFilter));

            //Transactions
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "Transaction", dateFilter));

            //Refund
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "Refund", dateFilter));

            //Refund Detail
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "RefundDetail", dateFilter));

            // Fulfillment
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "Fulfillment", dateFilter));

            // Fulfillment Detail
            await service.OpenDefaultConnection().ExecuteAsync(String.Format(query, "FulfillmentDetail", dateFilter));


        }


        /// <summary>
        /// Uses the same ArchiveMode cutoff but deletes by age alone from the four order tables of
        /// the POO database, without the sync-state checks.
        /// </summary>
        public async Task ArchivePooOrders()
        {
            int archiveInterval = this.CommerceAppSettings.GeneralSettings.ArchiveMode.Value;
            DateTime date = DateTime.Today;
            date = date.AddDays(-archiveInterval);
            string dateFilter = date.Ticks.ToString();

            string query = "DELETE FROM [{0}] WHERE [{0}].[ModifiedDate] < {1}";

            var pooLocalDataRepository = new PooLocalDataRepository();
            var dbName = pooLocalDataRepository.PooDatabaseName;

            ISQLiteService service = ServiceProvider.GetService<ISQLiteService>();

            //Order Table
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "Order", dateFilter));

            //Order Detail Table
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "OrderDetail", dateFilter));

            //Order Property Table
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "OrderProperty", dateFilter));

            //Order Detail Property
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "OrderDetailProperty", dateFilter));
        }

        /// <summary>
        /// Uses a fixed two-day window instead of the ArchiveMode setting, on the same POO database
        /// and tables.
        /// </summary>
        public async Task ArchiveKDOrders()
        {
            int archiveInterval = 2;
            DateTime date = DateTime.Today;
            date = date.AddDays(-archiveInterval);
            string dateFilter = date.Ticks.ToString();

            string query = "DELETE FROM [{0}] WHERE [{0}].[ModifiedDate] < {1}";

            var pooLocalDataRepository = new PooLocalDataRepository();
            var dbName = pooLocalDataRepository.PooDatabaseName;

            ISQLiteService service = ServiceProvider.GetService<ISQLiteService>();

            //Order Table
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "Order", dateFilter));

            //Order Detail Table
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "OrderDetail", dateFilter));

            //Order Property Table
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "OrderProperty", dateFilter));

            //Order Detail Property
            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "OrderDetailProperty", dateFilter));
           
        }

        /// <summary>
        /// Purges the log database by TimeStamp. The DiagnosticLogEntry delete is outside the try,
        /// so its failure reaches the caller. Failures in the two later deletes are swallowed, and
        /// if the sync log delete throws, the TaskNotificationModel delete is skipped.
        /// </summary>
        public async Task ArchiveLogData()
        {
            int archiveInterval = this.CommerceAppSettings.GeneralSettings.ArchiveMode.Value;
            DateTime date = DateTime.Today;
            date = date.AddDays(-archiveInterval);
            string dateFilter = date.Ticks.ToString();

            string query = "DELETE FROM [{0}] WHERE [{0}].[TimeStamp] < {1}";

            var poolLocalDataRepository = new PooLocalDataRepository();
            var dbName = "cyleTecLog.db3";

            ISQLiteService service = ServiceProvider.GetService<ISQLiteService>();

            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "DiagnosticLogEntry", dateFilter));

            try
            {
                await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "SynchronizationDiagnosticLogEntry", dateFilter));

                // TaskNotificationModel rows are aged by CreatedDate rather than TimeStamp, with
                // the same cutoff.
                query = "DELETE FROM [{0}] WHERE [{0}].[CreatedDate] < {1}";

                await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "TaskNotificationModel", dateFilter));
            }
            catch (Exception)
            {
                
                
            }
        }

        

        /// <summary>
        /// Purges activity-log rows whose Time is older than the ArchiveMode cutoff.
        /// </summary>
        public async Task ArchiveActivityLogData()
        {
            int archiveInterval = this.CommerceAppSettings.GeneralSettings.ArchiveMode.Value;
            DateTime date = DateTime.Today;
            date = date.AddDays(-archiveInterval);
            string dateFilter = date.Ticks.ToString();

            string query = "DELETE FROM [{0}] WHERE [{0}].[Time] < {1}";

            var pooLocalDataRepository = new PooLocalDataRepository();
            var dbName = "cyleTecActivityLog.db3";

            ISQLiteService service = ServiceProvider.GetService<ISQLiteService>();

            await service.OpenConnection(dbName).ExecuteAsync(String.Format(query, "PosActivityLog", dateFilter));
        }

        /// <summary>
        /// Shows the last sync time, plus the POO sync time on a second line when a POO device is
        /// present.
        /// </summary>
        public void ShowLastSyncStatus()
        {
            string status = LastSyncTime;
            if (IsPoo)
                status = status + "\n" + LastPooSyncTime;
            MessagePresenter.Show(status);
        }

        #endregion
        public void OnDataSynchronizing(ISynchronizationContext context)
        {
        }
        /// <summary>
        /// Recovers from an "entity not exist" error on the OrderAndTransaction channel. It finds
        /// the pending Order or OrderDetail with the reported id, marks it so it is sent again,
        /// stores it, and restarts the channel. Errors of any kind are swallowed.
        /// </summary>
        private async void HandleOnPooDataSyncError(ISynchronizationResult context, SynchronizationException synchronizationException)
        {
            try
            {
                var service = ServiceProvider.GetService<IPooSynchronizationService>() as PooSynchronizationService;
                if (service != null)
                {
                    bool handled = false;
                    string handledEntity = "";

                    SynchronizationChannel server = service.GetSynchronizationChannel("OrderAndTransaction");
                    if (synchronizationException.ServerException.ErrorMessage.ToLower().Contains("entity not exist") && server != null)
                    {
                        // The id is the last space-separated word of the trimmed message; "Entity
                        // not exist 42" gives "42".
                        string id = synchronizationException.ServerException.ErrorMessage.Trim().Split(' ').LastOrDefault();
                        EntityBase entity = null;
                        var changes = await server.GetPendingChangesAsync();
                        foreach (object item in changes)
                        {
                            if (item is Order)
                            {
                                Order order = item as Order;
                                if (order.OrderId.ToString() != id)
                                    continue;
                                entity = order;
                                break;
                            }
                            else if (item is OrderDetail)
                            {
                                OrderDetail order = item as OrderDetail;
                                if (order.OrderDetailId.ToString() != id)
                                    continue;
                                entity = order;
                                break;
                            }
                        }

                        // Metadata supplies the SynchronizationProperty that gets the new
                        // timestamp; without it, nothing is changed.
                        var metaData = entity != null ? EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType) : null;

                        if (entity != null && metaData != null)
                        {
                            handled = true;
                            handledEntity = id + entity.EntityAspect.EntityType.FullName;
                            // A deleted entity is undeleted, with LastSyncDate, ModifiedDate and
                            // the sync property all set to the same moment.
                            if (entity.EntityAspect.IsDeleted)
                            {
                                DateTime syncDate = DateTime.Now;

                                entity.EntityAspect.IsDeleted = false;
                                entity.EntityAspect.LastSyncDate = syncDate;
                                entity.EntityAspect.ModifiedDate = syncDate;
                                entity.SetValue(metaData.SynchronizationProperty, syncDate);
                            }
                            else
                            {
                                DateTime lastSyncDate = DateTime.Now;
                                // ModifiedDate is set 100 ms after LastSyncDate, so the row reads
                                // as changed since its last sync. ArchiveOrders uses the same
                                // comparison to keep unsynced rows.
                                DateTime modifiedDate = lastSyncDate.AddMilliseconds(100);

                                entity.EntityAspect.LastSyncDate = lastSyncDate;
                                entity.EntityAspect.ModifiedDate = modifiedDate;
                                entity.SetValue(metaData.SynchronizationProperty, modifiedDate);
                            }
                            Logger.Error("Handle poo entity not exist: " + entity.EntityAspect.EntityType.FullName);
                            await service.StorePendingChangesAsync(entity);
                        }
                    }

                    // Restarts the channel only for an entity other than the last one handled, so
                    // one entity that keeps failing cannot trigger endless restarts.
                    if (handled && LastPooHandledEntity != handledEntity)
                    {
                        LastPooHandledEntity = handledEntity;
                        await server.Start();
                    }
                }
            }
            catch { }
        }

        #endregion
    }
}
