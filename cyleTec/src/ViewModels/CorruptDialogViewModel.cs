/*
 * Drives a dialog that walks the user through backing up data from local storage, using four
 * visibility flags as its screens: initial, loading, success and failed. OkCommand runs
 * SendDataCore, which makes sure the general settings are loaded, shows the loading screen and
 * awaits the app-level send, then shows either the success or the failed screen. LogoutCommand
 * clears the corrupt flag and local data through AppViewModel and returns home, asking for
 * confirmation first while the failed screen is showing. SendDataCommand writes an email with the
 * four byte-array properties attached, so those must be assigned before it runs.
 */
using cyleTec.Models;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.ComponentModel.DataAnnotations;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Composition;
using System.Text;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using System.Collections.ObjectModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using System.ComponentModel;
using Intersoft.Fensalix.Conversion;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.ViewModels
{
    public class CorruptDialogViewModel : ViewModelBase
    { 
        /// <summary>
        /// The constructor turns on only the initial flag; SendDataCore then turns loading on and
        /// initial off, and ends with exactly one of success or failed on and loading off.
        /// </summary>
        bool _initialVisible;
        public bool InitialVisible
        {
            get { return _initialVisible; }
            set
            {
                if (_initialVisible != value)
                {
                    _initialVisible = value;
                    OnPropertyChanged("InitialVisible");
                }
            }
        }

        bool _loadingVisible;
        public bool LoadingVisible
        {
            get { return _loadingVisible; }
            set
            {
                if (_loadingVisible != value)
                {
                    _loadingVisible = value;
                    OnPropertyChanged("LoadingVisible");
                }
            }
        }

        bool _successVisible;
        public bool SuccessVisible
        {
            get { return _successVisible; }
            set
            {
                if (_successVisible != value)
                {
                    _successVisible = value;
                    OnPropertyChanged("SuccessVisible");
                }
            }
        }

        bool _failedVisible;
        public bool FailedVisible
        {
            get { return _failedVisible; }
            set
            {
                if (_failedVisible != value)
                {
                    _failedVisible = value;
                    OnPropertyChanged("FailedVisible");
                }
            }
        }

        string _titleText;
        public string TitleText
        {
            get { return _titleText; }
            set
            {
                if (_titleText != value)
                {
                    _titleText = value;
                    OnPropertyChanged("TitleText");
                }
            }
        }

        string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        string _loadingText;
        public string LoadingText
        {
            get { return _loadingText; }
            set
            {
                if (_loadingText != value)
                {
                    _loadingText = value;
                    OnPropertyChanged("LoadingText");
                }
            }
        }

        string _failedTitle;
        public string FailedTitle
        {
            get { return _failedTitle; }
            set
            {
                if (_failedTitle != value)
                {
                    _failedTitle = value;
                    OnPropertyChanged("FailedTitle");
                }
            }
        }

        string _failedDescription;
        public string FailedDescription
        {
            get { return _failedDescription; }
            set
            {
                if (_failedDescription != value)
                {
                    _failedDescription = value;
                    OnPropertyChanged("FailedDescription");
                }
            }
        }
        string _successTitle;
        public string SuccessTitle
        {
            get { return _successTitle; }
            set
            {
                if (_successTitle != value)
                {
                    _successTitle = value;
                    OnPropertyChanged("SuccessTitle");
                }
            }
        }

        string _successDescription;
        public string SuccessDescription
        {
            get { return _successDescription; }
            set
            {
                if (_successDescription != value)
                {
                    _successDescription = value;
                    OnPropertyChanged("SuccessDescription");
                }
            }
        }

        public DelegateCommand OkCommand { get; set; }

        public DelegateCommand ChatFailedCommand { get; set; }

        public DelegateCommand SendDataCommand { get; set; }

        public DelegateCommand ChatSuccessCommand { get; set; }

        public DelegateCommand LogoutCommand { get; set; }

        /// <summary>
        /// The payload arrays are attached to the email in the order they are declared here, each
        /// under a fixed file name.
        /// </summary>
        public byte[] cyleTecData { get; set; }

        public byte[] cyleTecPooData { get; set; }

        public byte[] cyleTecLogData { get; set; }

        public byte[] cyleTecActivityLogData { get; set; }

        /// <summary>
        /// The view model is resolved from the container on every access and is not cached in a
        /// field.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CorruptDialogViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            // The failed and success screens each bind their own chat command, but both commands
            // share one handler.
            ChatFailedCommand = new DelegateCommand(ExecuteChat);
            ChatSuccessCommand = new DelegateCommand(ExecuteChat);
            SendDataCommand = new DelegateCommand(ExecuteSendData);
            LogoutCommand = new DelegateCommand(ExecuteLogout);

            TitleText = "Critical Error";
            Description = "We've detected an issue with the offline storage in your device. No worries, your data is safe in cyleTec Cloud.\n\nTo prevent further damage, the local copy of your cyleTec data will now be backed up to the Cloud. Please make sure your device is connected to internet";

            FailedTitle = "Backup Failed";
            FailedDescription = "Backup process failed due to poor internet connection or data is too large\n\nYou can email us your data manually to ensure the safety of your recent transactions. Once completed, click logout and simply re-login with your credential to continue using cyleTec\n\nFor further assistance, tap on Live Chat button to contact us.";

            SuccessTitle = "Backup Successful";
            SuccessDescription = "Your data has been successfully backed up to cyleTec Cloud.\n\nYou will now be logged out automatically. Simply re-login with your credential to continue using cyleTec.\nFor assistance, tap on Live Chat button to contact us.";

            LoadingText = "Please wait while your data is being backed up. This may take several minutes depending on the data size and connection speed.";

            // Only the initial screen is switched on; loading, success and failed keep their
            // default value of false.
            InitialVisible = true;

        }

        public void ExecuteChat(object parameter)
        {
            // Opens a help article in the device browser.
            MobileService.Browser.Navigate("http://help.vendor.example/id/articles/3370924-langkah-mengatasi-critical-error-di-pos");
        }

        public void ExecuteSendData(object parameter)
        {
            ExecuteSendAllData(cyleTecData, cyleTecPooData, cyleTecLogData, cyleTecActivityLogData);
        }

        public async void ExecuteSendAllData(byte[] data, byte[] data2, byte[] data3, byte[] data4)
        {
            // If no local storage service resolves, no mail is composed, and the service is not
            // used beyond this check.
            var fileStorageService = ServiceProvider.GetService<ILocalStorageService>();

            if (fileStorageService != null)
            {
                var mailAttachments = new ObservableCollection<MailAttachment>();
                // Every attachment gets the "text/plain" content type, whatever its file name
                // suggests.
                mailAttachments.Add(new MailAttachment("cyleTec.gz", "text/plain", data));
                mailAttachments.Add(new MailAttachment("cyleTecPoo.gz", "text/plain", data2));
                mailAttachments.Add(new MailAttachment("cyleTecLog.gz", "text/plain", data3));
                mailAttachments.Add(new MailAttachment("cyleTecActivityLog.gz", "text/plain", data4));

                // The mail body is the text returned by AppViewModel.GetInfo.
                var info = await this.AppViewModel.GetInfo();
                var message = new MailMessage("backup@vendor.example", "All Data Backup", info, true, mailAttachments);
                message.AddCcRecipient("backup-cc@vendor.example");
                message.AddCcRecipient("support@vendor.example");

                // The message only goes to the device mail composer, and the user still has to
                // send it.
                MobileService.Mail.ComposeMail(message);
            }
        }

        public void ExecuteLogout(object parameter)
        {
            // After a failed backup the data may exist only on the device, so the user must first
            // confirm the email was sent. Choosing No, or anything other than Yes, leaves the
            // dialog open without logging out.
            if(FailedVisible)
            {
                string yes = Resources.GetString("Yes");
                string no = Resources.GetString("No");
                string[] actions = new string[] { yes, no };
                MessagePresenter.Show("Please make sure you’ve sent the data via email successfully before logout", Resources.GetString("Confirmation"), actions, resultIndex =>
                    {
                        if (actions[resultIndex] == yes)
                        {
                            LogoutCore();
                        }
                    });
            }
            else
            {
                LogoutCore();
            }
        }

        public async void LogoutCore()
        {
            try
            {
                // Any exception from clearing the flag or from ClearDataAndLogout is swallowed, so
                // navigation home always follows.
                AppViewModel.CommerceAppSettings.GeneralSettings.IsCorrupt = false;
                await AppViewModel.ClearDataAndLogout();

            }
            catch (Exception)
            {
            }
            NavigationService.Navigate<HomeViewModel>();
        }

        public async void SendDataCore()
        {
            try
            {
                // Loads GeneralSettings from the user settings service when it is null; a failure
                // here is ignored and the backup is still attempted.
                var _appSettings = Container.Current.Resolve<CommerceAppSettings>();
                if (_appSettings.GeneralSettings == null)
                    _appSettings.GeneralSettings = await GetService<IUserSettingsService>().Load<GeneralSetting>();
            }
            catch (Exception)
            {
            }
     
            // Loading is turned on before initial is turned off, so there is no moment when
            // neither screen shows.
            LoadingVisible = true;
            InitialVisible = false;
            // The app-level send returns a bool under the label passed here: false leads to the
            // failed screen and its manual email option, true to the success screen.
            if (!await AppViewModel.ExecuteSendAllData("Send Corrupted Data"))
            {
                SuccessVisible = false;
                FailedVisible = true;
                LoadingVisible = false;
            }
            else
            {
                FailedVisible = false;
                SuccessVisible = true;
                LoadingVisible = false;
            }
        }

        public bool IsSizeTooLarge { get; set; }

        /// <summary>
        /// Nothing is awaited here, because SendDataCore is async void and hands control back at
        /// its first await while the screens keep updating.
        /// </summary>
        public async void ExecuteOk(object parameter)
        {
            SendDataCore();
        }
    }
}
