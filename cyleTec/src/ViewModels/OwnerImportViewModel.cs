/*
 * Startup import screen for the owner app. Navigation marks app start, checks for a saved crash
 * log and loads store settings; arriving from HomeViewModel or with no stored settings runs the
 * base import, otherwise settings load directly and the owner drawer opens. When a sync completes,
 * OnAllDataSynchronized reloads settings and routes to the drawer, the home screen or a retry
 * dialog, unless the direct path set DontHandleOnDataSynced.
 */
using cyleTec.DomainModels.Models;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Plugin.FilePicker;
using Intersoft.AppFramework.Models;
using System;

namespace cyleTec.ViewModels
{
    public class OwnerImportViewModel: ImportViewModelBase
    {        
        /// <summary>
        /// Created on the first read of LoadSettingsViewModel and reused afterwards; the direct
        /// path in Navigated builds its own separate loader instead.
        /// </summary>
        AdminAppLoadSettingsViewModel _adminLoadSettingsViewModel;
        public OwnerImportViewModel(): base()
        {

        }

        public override LoadSettingViewModelBase LoadSettingsViewModel
        {
            get
            {
                if (_adminLoadSettingsViewModel == null)
                {
                    _adminLoadSettingsViewModel = new AdminAppLoadSettingsViewModel();
                }
                
                return _adminLoadSettingsViewModel;
            }
        }

        protected async override void OnAllDataSynchronized()
        {
            base.OnAllDataSynchronized();

            // The direct path in Navigated sets this flag, so a sync finishing later does no
            // routing here.
            if (!DontHandleOnDataSynced)
            {
                await AppViewModel.LoadStoreSettings(true, true);

                // With settings still missing the retry dialog shows and the OnDataSynchronized
                // subscription stays, since the unsubscribe below runs only in the other branch.
                if (this.CommerceAppSettings.StoreSettings == null)
                {
                    ShowRetrySyncDialog();                    
                }
                else
                {
                    if (ActivityPresenter != null)
                        ActivityPresenter.Show();

                    var loaded = await LoadSettings();
                    if (loaded)
                    {
                        // This flag keeps a repeated sync from opening the drawer twice.
                        if (!IsNavigatedToDrawer)
                        {
                            IsNavigatedToDrawer = true;
                            NavigationService.Navigate<OwnerDrawerViewModel>();
                        }
                    }
                    else
                    {
                        await AppViewModel.SaveLoginInfo();

                        NavigationService.Navigate<HomeViewModel>();
                    }

                    if (ActivityPresenter != null)
                        ActivityPresenter.Hide();

                    EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
                }                
            }


        }

        public async override void Navigated(NavigatedParameter parameter)
        {
            AppViewModel.IsStart = true;             

            // Not awaited, so the crash-log prompt runs alongside the settings load rather than
            // strictly before it.
            SendIosCrashLog();
            
            await AppViewModel.LoadStoreSettings(true, false);

            if ((parameter.Sender != null && parameter.Sender.GetType() == typeof(HomeViewModel))
                || this.CommerceAppSettings.StoreSettings == null)
            {
                base.Navigated(parameter);
            }
            else
            {
                // The subscription is dropped and the flag set before loading, so
                // OnAllDataSynchronized skips its routing for this session.
                EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
                DontHandleOnDataSynced = true;
                           
                ActivityPresenter.Show();
                var load = new AdminAppLoadSettingsViewModel();
                await load.LoadSettings(false);

                ActivityPresenter.Hide();
                load.TestConnection();
                NavigationService.Navigate<OwnerDrawerViewModel>();
                load = null;
            }
        }

        private async void SendIosCrashLog()
        {
            // Runs only on non-Android platforms, and only when a crash log file is stored.
            if (GetService<IApplicationService>().GetContext().Platform.OperatingSystem != OSKind.Android
                && MobileService.LocalStorage.IsFileExisted("CrashLog.txt"))
            {
                var log = await MobileService.LocalStorage.ReadTextFileAsync("CrashLog.txt");
                var shortLog = log;

                // The file is deleted before the prompt, so each log is offered once whatever the
                // answer.
                await MobileService.LocalStorage.DeleteFileAsync("CrashLog.txt");

                // Only the dialog text is cut to 200 characters; a 500-character log shows its
                // first 200, while the mail carries the full log.
                if (shortLog.Length > 200)
                    shortLog = shortLog.Substring(0, 200);
                var answer = await MessagePresenter.ShowAsync("An exception has recently occurred with the following details. Please report the issue to cyleTec team for help.\n\n" + shortLog + "", "Ops, a crash has been detected.", "Send Report", "Continue");
                if (answer == 0)
                {
                    await MobileService.Mail.ComposeMailAsync("support@retailapp.example", "iOS error report", log);
                }
            }
        }
    }
}
