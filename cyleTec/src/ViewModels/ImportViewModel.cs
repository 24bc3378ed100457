/*
 * Drives the startup path from synchronization to the main screen. Navigated is the entry point:
 * it either goes straight to LoadSettingAndNavigateToMain when store settings already exist, or
 * defers to the base navigation, after which OnAllDataSynchronized loads settings, checks the
 * owner PIN and backs up. Both paths end in the drawer, except that retail, restaurant and express
 * modes with the inventory module first fetch an inventory webview zip. That zip is downloaded and
 * then polled every two seconds by a timer until it finishes. The shared flags
 * DontHandleOnDataSynced, OnAllDataSyncedProcessed and IsNavigatedToDrawer keep the two paths from
 * both navigating.
 */
namespace cyleTec.ViewModels
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.AppFramework.Models;
    using DomainModels.ErrorReports;

    using cyleTec.DomainModels;
    using cyleTec.DomainModels.Commerce;
    using cyleTec.Infrastructure;
    using cyleTec.Services;
    using System.Threading;
    using Microsoft.Threading.Tasks;

    public class ImportViewModel : ImportViewModelBase
    {
        public ImportViewModel()
        {
           
        }

        #region [ Variables ]

        private PosLoadSettingsViewModel _posLoadSettingsViewModel;

        #endregion
        #region [ Public Properties ]
    
        
        /// <summary>
        /// Creates the PosLoadSettingsViewModel lazily and returns the same instance on every later
        /// read. It is a different instance from the one LoadSettingAndNavigateToMain builds for
        /// itself.
        /// </summary>
        public override LoadSettingViewModelBase LoadSettingsViewModel
        {
            get
            {
                if (_posLoadSettingsViewModel == null)
                {
                    _posLoadSettingsViewModel = new PosLoadSettingsViewModel();
                }
                return _posLoadSettingsViewModel;
            }
        }
        
        #endregion

        #region Service

        /// <summary>
        /// Set by OnGetDownloadLink to poll download progress, and cleared by DisposeTimer once the
        /// download is no longer running.
        /// </summary>
        private Timer DownloadTimer { get; set; }
        
        #endregion

        /// <summary>
        /// If no user is active, it first tries to restore the last one. Only a user whose login
        /// has a null or empty PinHash is sent, modally, to ChangeUserPinViewModel. With no user or
        /// no login, nothing happens.
        /// </summary>
        private async Task CheckOwnerPin()
        {
            if (AppViewModel.ActiveUser == null)
            {
                await AppViewModel.RestoreLastActiveUser();
            }

            User user = AppViewModel.ActiveUser;
            if (user != null && user.UserLogin != null)
            {
                if (string.IsNullOrEmpty(user.UserLogin.PinHash))
                {
                    await NavigationService.NavigateAsync(new NavigationTarget(typeof(ChangeUserPinViewModel), new NavigationParameter(AppViewModel.ActiveUser) { NavigationMode = NavigationMode.Modal }));
                }
            }
        }

        #region [ ViewModelBase ] 

        /// <summary>
        /// Unsubscribing and setting DontHandleOnDataSynced before any await makes a later sync
        /// completion return early from OnAllDataSynchronized, so that path cannot also navigate.
        /// Being async void, callers cannot await it.
        /// </summary>
        public async void LoadSettingAndNavigateToMain()
        {
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            DontHandleOnDataSynced = true;

            if (ActivityPresenter != null)
            {
                ActivityPresenter.Show();
            }

            var loadSettingsViewModel = new PosLoadSettingsViewModel();
            ViewModelExtensions.SetOwner(AppViewModel, this);
            await loadSettingsViewModel.LoadSettings(false);

            if (ActivityPresenter != null)
            {
                ActivityPresenter.Hide();
            }

            // The connection test is not awaited, so navigation goes ahead without its result.
            loadSettingsViewModel.TestConnection();

            await AppViewModel.PerformSystemBackup();
            AppViewModel.PendingShowOnlineOrderDialog = true;

            if (ViewModelExtensions.IsRetail(this) || ViewModelExtensions.IsRestaurant(this) || ViewModelExtensions.IsExpress(this))
            {
                // The returned task is not awaited. Navigation to the drawer happens inside
                // CheckInventoryWebviewUpdate or its download timer.
                CheckInventoryWebviewUpdate();
            }
            else
            {
                NavigationService.Navigate<DrawerViewModel>();
            }
        }

        /// <summary>
        /// Runs at most once per view model. OnAllDataSyncedProcessed is set before the first
        /// await, so a second call arriving while this one is suspended returns immediately.
        /// </summary>
        protected override async void OnAllDataSynchronized()
        {
            if (DontHandleOnDataSynced || OnAllDataSyncedProcessed)
            {
                return;
            }

            OnAllDataSyncedProcessed = true;

            ((CommonAppService)GetService<IApplicationService>()).ChangeAppSetting(1);

            bool isSuccess = await AppViewModel.LoadStoreSettings(true,true);

            // If store settings are still missing after the load, the user is offered a retry and
            // the method stops. The activity presenter has not been shown yet, so nothing needs
            // hiding.
            if (this.CommerceAppSettings.StoreSettings == null)
            {
                ShowRetrySyncDialog();
                return;
            }

            if (ActivityPresenter != null)
            {
                ActivityPresenter.Show();
            }
            
            // A failed LoadSettings saves the login info and returns to HomeViewModel instead of
            // the drawer.
            var result = await LoadSettings();
            if (result)
            {
                await CheckOwnerPin();     
                          
                await AppViewModel.PerformSystemBackup();
                // Guards against a second navigation to the main screen.
                if (IsNavigatedToDrawer == false)
                {
                    IsNavigatedToDrawer = true;
    
                    if (ViewModelExtensions.IsRetail(this) || ViewModelExtensions.IsRestaurant(this) || ViewModelExtensions.IsExpress(this))
                    {
                        await CheckInventoryWebviewUpdate();
                    }
                    else
                    {
                        NavigationService.Navigate<DrawerViewModel>();
                    }
                }
            }
            else
            {

                await AppViewModel.SaveLoginInfo();
                NavigationService.Navigate<HomeViewModel>();
            }
            if (ActivityPresenter != null)
            {
                ActivityPresenter.Hide();
            }

            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
        }

        public async override void Navigated(NavigatedParameter parameter)
        {
            try
            {
                // A hardcrash marker file in the root folder triggers a simulated failure. The
                // delete is not awaited, and any error while checking is ignored. The thrown
                // message matches the corruption test in the catch block, so the recovery path
                // runs.
                AppViewModel.IsStart = true;
                bool mockException = false;
                try
                {
                    if (MobileService.LocalStorage.IsFileExisted("simulate_hardcrash.txt", Intersoft.Fensalix.LocalFolderKind.Root))
                    {
                        MobileService.LocalStorage.DeleteFileAsync("simulate_hardcrash.txt", Intersoft.Fensalix.LocalFolderKind.Root);
                        mockException = true;
                    }
                }
                catch (Exception)
                {
                }

                if (mockException)
                {
                    throw new Exception("disk image is malformed");
                }
                await AppViewModel.InitializeProductChannelSync();
                await AppViewModel.LoadStoreSettings(true,true);

                // Failures while archiving kitchen display orders are swallowed so startup
                // continues.
                try
                {
                    if (ViewModelExtensions.IsKitchenDisplay(this))
                    {
                        await AppViewModel.ArchiveKDOrders();
                    }
                }
                catch
                {
                }

                // The shortcut needs loaded store settings and a non-null sender that is not
                // HomeViewModel. Otherwise the base navigation runs.
                if (CommerceAppSettings.StoreSettings != null && parameter.Sender != null && parameter.Sender.GetType() != typeof(HomeViewModel))
                {
                    LoadSettingAndNavigateToMain();
                    return;
                }

                base.Navigated(parameter);

            }
            catch (Exception ex)
            {
                if (ToastPresenter != null)
                {
                    ToastPresenter.Show(ex.Message);
                }
                
                // Only messages matching these database-corruption texts lead to
                // HardCorruptRecovery followed by the base navigation. Any other exception is
                // rethrown.
                if (ex.Message.Contains("disk image is malformed") || ex.Message.Contains("malformed database") || ex.Message.Contains("file is encrypted or is not a database"))
                {
                    if (ActivityPresenter != null)
                    {
                        ActivityPresenter.Show("Performing auto recovery");
                    }
                    await AppViewModel.HardCorruptRecovery();

                    if (ActivityPresenter != null)
                    {
                        ActivityPresenter.Hide();
                    }
                    base.Navigated(parameter);
                }
                else
                {
                    throw ex;
                }

            }

         }

        #endregion

        /// <summary>
        /// Without the inventory module enabled in AppEcosystemListing, it goes directly to the
        /// drawer and makes no request.
        /// </summary>
        public async Task CheckInventoryWebviewUpdate()
        {
            bool hasInventoryModule = false;
            var appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
            if (appEcosystemListing.InventoryModuleEnable)
            {
                hasInventoryModule = true;
            }

            if (!hasInventoryModule)
            {
                NavigationService.Navigate<DrawerViewModel>();
                return;
            }

            if (ActivityPresenter != null)
                ActivityPresenter.Show();

            GetHybridSourceParameter parameter = new GetHybridSourceParameter();
            
            // Since carries the last successful fetch time. When GeneralSettings is null, the
            // parameter keeps its default.
            if (this.CommerceAppSettings.GeneralSettings != null)
            {
                parameter.Since = this.CommerceAppSettings.GeneralSettings.LastFetchInventoryWebviewSource;
            }

            // The callback passed to ExecuteTimeout cancels this token, giving the source request
            // a 20-second limit.
            CancellationTokenSource token = new CancellationTokenSource();
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(obj =>
            {
                token.Cancel();
            }, TimeSpan.FromSeconds(20), token);

            var storeRestRepository = Container.Current.Resolve<IStoreRestRepository>();

           
            try
            {
                var response = await storeRestRepository.GetInventoryWebviewSource(parameter,token);

                // A non-empty Data is treated as the download URL. The activity presenter stays
                // visible, because the timer path hides it once the download ends. A null
                // response, empty Data or any exception, including cancellation, hides it and
                // opens the drawer.
                if (response != null && !string.IsNullOrEmpty(response.Data))
                {
                    OnGetDownloadLink(response.Data);
                    return;
                }
                else
                {
                    if (ActivityPresenter != null)
                        ActivityPresenter.Hide();

                    NavigationService.Navigate<DrawerViewModel>();
                }

               
            }
            catch (Exception)
            {
                if (ActivityPresenter != null)
                    ActivityPresenter.Hide();

                NavigationService.Navigate<DrawerViewModel>();
            }
        }

        /// <summary>
        /// Stores the context on AppViewModel so the timer callback can query the same download.
        /// Any earlier file for that context is deleted before the new download starts. The timer
        /// fires immediately and then every 2000 ms.
        /// </summary>
        public async void OnGetDownloadLink(string url)
        {
            AppViewModel.InventoryWebviewDownloadContext = new DownloadContext()
            {
                Description = "",
                Title = "Downloading app update.",
                TargetFile = "webview-view-inventory.zip",
                Url = url
            };

            await ServiceProvider.GetService<IDownloadService>().Delete(AppViewModel.InventoryWebviewDownloadContext);
            ServiceProvider.GetService<IDownloadService>().Download(AppViewModel.InventoryWebviewDownloadContext);
            DownloadTimer = new Timer(OnDownloadTimer, 0, 0, 2000);
        }

        /// <summary>
        /// Runs on a timer tick with no awaiting caller. A null status or null Status string leaves
        /// the timer running and the tick does nothing.
        /// </summary>
        async void OnDownloadTimer(object parameter)
        {
            DownloadStatus downloadStatus = ServiceProvider.GetService<IDownloadService>().DownloadStatus(AppViewModel.InventoryWebviewDownloadContext);

            if (downloadStatus != null && downloadStatus.Status != null)
            {
                // For example, 2,500,000 of 10,000,000 bytes gives 25. Because both operands are
                // doubles, a zero total yields NaN or Infinity rather than an exception.
                double percentage = 100 * ((double)downloadStatus.BytesDownloadedSoFar) / (double)downloadStatus.TotalSizeBytes;
                // getting status
                if (downloadStatus.Status == "download_status_running")
                {
                    if (ToastPresenter != null)
                    {
                        ((IPresenter)ToastPresenter).Show("Downloading " + percentage + "%");
                    }
                }
                else
                {
                    // Any status other than running counts as finished, whether it succeeded or
                    // failed, so polling stops here.
                    DisposeTimer();
                    // download completed or failed
                    if (downloadStatus.Status == "download_status_successful")
                    {
                        // Settings change only if the zip unpacks and GeneralSettings exists. The
                        // entity is attached to a temporary container for the edit and save, then
                        // removed again. WhatsNewVersion is set to 1 and the fetch time is stamped
                        // in UTC, so the next request asks only for newer sources.
                        if (ServiceProvider.GetService<IDownloadService>().UnpackZip(AppViewModel.InventoryWebviewDownloadContext) && this.CommerceAppSettings.GeneralSettings != null)
                        {
                            // change whats-new version
                            var container = new EntityContainer();
                            container.AttachEntity(this.CommerceAppSettings.GeneralSettings);
                            this.CommerceAppSettings.GeneralSettings.BeginEdit();
                            this.CommerceAppSettings.GeneralSettings.WhatsNewVersion = 1;
                            this.CommerceAppSettings.GeneralSettings.LastFetchInventoryWebviewSource = DateTime.UtcNow;
                            this.CommerceAppSettings.GeneralSettings.EndEdit();
                            await GetService<IUserSettingsService>().Save(this.CommerceAppSettings.GeneralSettings);
                            container.RemoveEntity(this.CommerceAppSettings.GeneralSettings);
                        }
                    }

                    // Reached on success, on failure and on a failed unpack alike, so the user
                    // always ends at the drawer once the download stops running.
                    if (ActivityPresenter != null)
                    {
                        ActivityPresenter.Hide();
                    }

                    NavigationService.Navigate<DrawerViewModel>();
                }
            }

        }

        /// <summary>
        /// Setting the timer to null after disposal means a repeat call does nothing.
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
