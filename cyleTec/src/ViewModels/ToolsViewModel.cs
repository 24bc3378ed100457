    /*
     * Backs a tools screen of maintenance and diagnostic actions. The constructor binds each
     * command property to one Execute method. Most methods do one of three things: navigate to a
     * list or diagnostic view model, ask for a choice and then call into the shared AppViewModel,
     * or read a local database file, pack it and pass it to the mail composer with the text from
     * AppViewModel.GetInfo. Many actions run inside a MessagePresenter or DialogPresenter
     * callback, so their work starts only after the user picks an option, and the callback index
     * is the position in the options array passed. Apart from the command properties, the only
     * state the instance keeps is IsDiagnosticServerRunning.
     */
    using Intersoft.AppFramework;
    using Intersoft.AppFramework.Models;
    using Intersoft.AppFramework.Services;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Containers;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Input;
    using Intersoft.Fensalix.Mobile;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral;
    using Intersoft.Fensalix.Services.Payment;
    using cyleTec.DomainModels.Commerce;
    using cyleTec.DomainModels.Models;
    using cyleTec.Infrastructure;
    using cyleTec.Models;
    using Plugin.FilePicker;
    using Plugin.FilePicker.Abstractions;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    namespace cyleTec.ViewModels
    {
        /// <summary>
        /// Derives from the framework editor base typed on ModelBase, but no method here edits a
        /// model item. Each member is a command handler, a service lookup or a flag.
        /// </summary>
        public class ToolsViewModel : Intersoft.Fensalix.ViewModels.EditorViewModelBase<Intersoft.AppFramework.Models.ModelBase>
        {
            /// <summary>
            /// Re-evaluated on each read and always the negation of IsAdmin. Neither getter raises
            /// a change notification itself.
            /// </summary>
            public bool IsNotAdmin
            {
                get => !ViewModelExtensions.IsAdmin(this);
            }

            public bool IsAdmin
            {
                get => ViewModelExtensions.IsAdmin(this);
            }

            /// <summary>
            /// The base editor class uses this to pick ToolsFormMetadata as the form description
            /// for this screen.
            /// </summary>
            public override Type FormMetadataType => typeof(ToolsFormMetadata);
            /// <summary>
            /// Resolved from the container on every access rather than cached. The cast assumes the
            /// registered instance is an AppViewModel, so each command works on whatever
            /// application-wide object the container holds at that moment.
            /// </summary>
            public AppViewModel AppViewModel => (AppViewModel)Container.Current.Resolve<AppViewModel>();
            /// <summary>
            /// Each command property is assigned once in the constructor. The public setters let a
            /// caller replace a command after construction.
            /// </summary>
            public DelegateCommand ArchiveActivityLogDataCommand { get; set; }
            public DelegateCommand ViewOvoFailedCommand { get; set; }
            public DelegateCommand ViewAckCommand { get; set; }
            public DelegateCommand SQLSaveErrorDataCommand { get; set; }
            public DelegateCommand ViewVoidedPendingChangesCommand { get; set; }
            public DelegateCommand ViewInvalidPendingChangesCommand { get; set; }
            public DelegateCommand ViewPendingChangesCommand { get; set; }
            public DelegateCommand ViewPooPendingChangesCommand { get; set; }
            public DelegateCommand SendDataCommand { get; set; }
            public DelegateCommand SendPooDataCommand { get; set; }
            public DelegateCommand SendLogCommand { get; set; }
            public DelegateCommand SendActivityLogCommand { get; set; }
            public DelegateCommand ArchiveOrdersDataCommand { get; set; }
            public DelegateCommand ConnectionDiagnosticCommand { get; set; }
            public DelegateCommand ConnectionDiagnosticWithoutAwaitCommand { get; set; }
            public DelegateCommand CheckHttpCommand { get; set; }
            public DelegateCommand ChangeHttpCommand { get; set; }
            public DelegateCommand ToggleCutPaperCommand { get; set; }
            public DelegateCommand SendAckCommand { get; set; }
            public DelegateCommand RefreshServerCommand { get; set; }
            public DelegateCommand ToggleDiagnosticServerCommand { get; set; }
            public DelegateCommand SendAllDataCommand { get; set; }
            public DelegateCommand ViewUnpaidOrdersCommand { get; set; }
            public DelegateCommand FixResisterTransactionLargeDataCommand { get; set; }
            public DelegateCommand AddGiftCardCommand { get; set; }
            public DelegateCommand ImportDataCommand { get; set; }
            public DelegateCommand SimulateCorruptCommand { get; set; }
            public DelegateCommand SimulateUnhandledException { get; set; }
            public DelegateCommand SendLogcatCommand { get; set; }

            /// <summary>
            /// When the container cannot resolve the interface, each read constructs a new
            /// OrderTransactionRepository with a null argument. In that case two reads give two
            /// separate instances.
            /// </summary>
            IOrderTransactionRepository OrderTransactionRepository => 
                Container.Current.CanResolve<IOrderTransactionRepository>() ? 
                Container.Current.Resolve<IOrderTransactionRepository>() : new OrderTransactionRepository(null);

            /// <summary>
            /// Looked up through ServiceProvider on each access. The toggle below calls it twice,
            /// once to start and once to stop.
            /// </summary>
            public ISocketService SocketService => ServiceProvider.GetService<ISocketService>();
            /// <summary>
            /// Starts false and changes only in ExecuteToggleDiagnosticServer. It records the
            /// toggles made through this instance, not a state read back from SocketService.
            /// </summary>
            bool IsDiagnosticServerRunning { get; set; }
            public bool IsRestaurant => ViewModelExtensions.IsRestaurant(this);

            /// <summary>
            /// Property names do not always match their handlers.
            /// FixResisterTransactionLargeDataCommand runs FixRegisterTransactionsLargeData, and
            /// SimulateUnhandledException is itself a command property. The object parameter
            /// reaches each handler, but none of them reads it.
            /// </summary>
            public ToolsViewModel()
            {
                Title = Resources.GetString("Tools");
                SQLSaveErrorDataCommand = new DelegateCommand(ExecuteSQLSaveErrorPendinghanges);
                ViewVoidedPendingChangesCommand = new DelegateCommand(ExecuteViewVoidedPendinghanges);
                ViewInvalidPendingChangesCommand = new DelegateCommand(ExecuteViewInvalidPendinghanges);
                ViewPendingChangesCommand = new DelegateCommand(ExecuteViewPendinghanges);
                SendDataCommand = new DelegateCommand(ExecuteSendData);
                SendLogCommand = new DelegateCommand(ExecuteSendLog);
                ArchiveOrdersDataCommand = new DelegateCommand(ExecuteArchiveOrdersDataCommand);
                ArchiveActivityLogDataCommand = new DelegateCommand(ExecuteArchiveActivityLog);
                ViewPooPendingChangesCommand = new DelegateCommand(ExecuteViewPooPendinghanges);
                SendPooDataCommand = new DelegateCommand(ExecuteSendPooData);
                ConnectionDiagnosticCommand = new DelegateCommand(ExecuteConnectionDiagnostic);
                ConnectionDiagnosticWithoutAwaitCommand = new DelegateCommand(ExecuteConnectionDiagnosticWithoutAwait);
                CheckHttpCommand = new DelegateCommand(ExecuteCheckHttpCommand);
                ChangeHttpCommand = new DelegateCommand(ExecuteChangeHttp);
                ToggleCutPaperCommand = new DelegateCommand(ExecuteToggleCutPaer);
                SendAckCommand = new DelegateCommand(ExecuteOpenSendAckDialog);
                RefreshServerCommand = new DelegateCommand(ExecuteRefreshServer);
                ToggleDiagnosticServerCommand = new DelegateCommand(ExecuteToggleDiagnosticServer);
                SendAllDataCommand = new DelegateCommand(ExecuteSendAllData);
                ViewAckCommand = new DelegateCommand(ExecuteViewAck);
                ViewUnpaidOrdersCommand = new DelegateCommand(ExecuteViewUnpaidOrders);
                ViewOvoFailedCommand = new DelegateCommand(ExecuteViewOvoFailed);
                FixResisterTransactionLargeDataCommand = new DelegateCommand(FixRegisterTransactionsLargeData);
                AddGiftCardCommand = new DelegateCommand(ExecuteAddGiftCard);
                SendActivityLogCommand = new DelegateCommand(ExecuteSendActivityLog);
                ImportDataCommand = new DelegateCommand(ExecuteImportData);
                SimulateCorruptCommand = new DelegateCommand(ExecuteSimulateCorrupt);
                SimulateUnhandledException = new DelegateCommand(ExecuteSimulateUnhandledException);
                SendLogcatCommand = new DelegateCommand(ExecuteSendLogcat);
            }

            /// <summary>
            /// Forwards fixed arguments to AppViewModel.ExecuteSendLogcat: the label "Logcat", an
            /// empty string and false. Whatever the command receives is ignored.
            /// </summary>
            public void ExecuteSendLogcat(object parameter)
            {
                AppViewModel.ExecuteSendLogcat("Logcat", "", false);
            }

            /// <summary>
            /// Offers three choices in the order Hard, Soft, Cancel. Index 0 and 1 each write a
            /// file, and index 2 falls through both branches and does nothing. The try block wraps
            /// the MessagePresenter.Show call, while the file writes run later in the callback
            /// after the user chooses.
            /// </summary>
            public void ExecuteSimulateCorrupt(object parameter)
            {
                try
                {
                    string option1 = ("Hard Corrupt");
                    string option2 = ("Soft Corrupt");
                    string option3 = ("Cancel");
                    string[] options = { option1, option2, option3 };

                    MessagePresenter.Show("Select Action?", "Selection", options, async (int index) =>
                    {
                        if (index == 0)
                        {
                            // The text written is empty in both branches. Only the file name
                            // differs between the hard and soft choices, and both go to the
                            // AppRoaming folder.
                            await MobileService.LocalStorage.WriteTextFileAsync("", "simulate_hardcrash.txt",
                                LocalFolderKind.AppRoaming);

                            ToastPresenter?.Show("success");
                        }
                        else if (index == 1)
                        {
                            await MobileService.LocalStorage.WriteTextFileAsync("", "simulate_softcrash.txt",
                                LocalFolderKind.AppRoaming);

                            ToastPresenter?.Show("success");
                        }
                    });
                }
                catch (Exception ex)
                {
                }
            }

            /// <summary>
            /// Throws on every call, whatever the parameter. Nothing in this class catches it, so
            /// it leaves through the command invocation.
            /// </summary>
            public void ExecuteSimulateUnhandledException(object parameter)
            {
                throw new Exception("SIMULATE EXCEPTION");
            }

            /// <summary>
            /// Navigates only when the "nfc_giftcard" listing exists, carries an NfcStoreAppModel,
            /// and its Outlets list contains the current outlet's Guid. Example: Outlets holds two
            /// Guids and CommerceAppSettings.OutletId parses to the second, so the flag turns true
            /// and AddGiftCardViewModel opens. Any other case, including an exception in the
            /// lookup, leaves the flag false and shows the toast.
            /// </summary>
            public void ExecuteAddGiftCard(object parameter)
            {
                bool isNFCGiftCardAddOn = false;

                try
                {
                    // Resolve here sits inside the try, so a resolution failure is absorbed by the
                    // empty catch and ends in the same toast as a missing listing.
                    AppDataModel nfcGiftCardAddOn = Container.Current.Resolve<Services.AppEcosystemListing>().GetApp("nfc_giftcard");

                    if (nfcGiftCardAddOn != null && nfcGiftCardAddOn.AppDataPropertiesModel is NfcStoreAppModel)
                    {
                        NfcStoreAppModel nfcModel = nfcGiftCardAddOn.AppDataPropertiesModel as NfcStoreAppModel;
                        // Guid.Parse throws on a null or malformed OutletId. The exception is
                        // swallowed below and counts as "not enabled". The Any() check keeps an
                        // empty list from ever reaching the parse.
                        if (nfcModel.Outlets != null && nfcModel.Outlets.Any() &&
                            nfcModel.Outlets.Contains(Guid.Parse(AppViewModel.CommerceAppSettings.OutletId)))
                        {
                            isNFCGiftCardAddOn = true;
                        }
                    }
                }
                catch
                {
                }

                if (isNFCGiftCardAddOn)
                {
                    // NavigationMode.New is set before every Navigate call in this class. The same
                    // three-line pattern repeats in each view-opening command.
                    NavigationParameter navigationParameter = new NavigationParameter();
                    navigationParameter.NavigationMode = NavigationMode.New;
                    NavigationService.Navigate<AddGiftCardViewModel>(navigationParameter);
                }
                else
                {
                    ToastPresenter?.Show("Please add gift card in specified outlet in nfc add on setting");
                }
            }

            public void ExecuteViewOvoFailed(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<OvoFailedListViewModel>(navigationParameter);
            }

            /// <summary>
            /// Asks for confirmation with localized Yes/No strings. Only index 0 (Yes) runs the
            /// statement, and No or dismissing the prompt leaves the table untouched.
            /// </summary>
            public void FixRegisterTransactionsLargeData(object parameter)
            {
                var option1 = Resources.GetString("Yes");
                var option2 = Resources.GetString("No");
                string[] options = { option1, option2 };

                MessagePresenter.Show("Are you sure want to fix the data?", "Warning", options, async (int index) =>
                {
                    if (index == 0)
                    {
                        // Rows with AMOUNT above 2147483647, the largest 32-bit signed integer,
                        // are set to 0. Example: 3000000000 becomes 0, while 2147483647 itself and
                        // every smaller value stay as they are.
                        var fixqry = "UPDATE REGISTERSHIFTTRANSACTION SET AMOUNT = 0 WHERE AMOUNT > 2147483647";
                        // Runs on the default SQLite connection opened for this call. No message
                        // follows the update, so the user sees nothing when it finishes.
                        await ServiceProvider.GetService<ISQLiteService>().OpenDefaultConnection().ExecuteAsync(fixqry);

                    }
                });
            }

            public void ExecuteViewUnpaidOrders(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<UnpaidOrdersViewModel>(navigationParameter);
            }

            /// <summary>
            /// The async void handler returns to the command at its first await. Any exception from
            /// ExecuteSendAllData surfaces through the async void path, not to the command caller.
            /// </summary>
            public async void ExecuteSendAllData(object parameter)
            {
                await AppViewModel.ExecuteSendAllData("Send All Data");
            }

            /// <summary>
            /// StopServers is awaited first, so StartServers is called only after the stop
            /// completes. StartServers itself is called without await, with the arguments false and
            /// true.
            /// </summary>
            public async void ExecuteRefreshServer(object parameter)
            {
                await AppViewModel.StopServers(false);
                AppViewModel.StartServers(false, true);
            }

            /// <summary>
            /// The flag is set to true before StartAsync is awaited, so a second tap during a slow
            /// start takes the stop branch. On the stop side the flag clears only after StopAsync
            /// completes. If StartAsync throws, the flag stays true and the next tap tries to stop.
            /// </summary>
            public async void ExecuteToggleDiagnosticServer(object parameter)
            {
                if (!IsDiagnosticServerRunning)
                {
                    IsDiagnosticServerRunning = true;
                    // StartAsync and StopAsync receive the same value, 50000. Changing one without
                    // the other would make the stop call not match the start.
                    await SocketService.StartAsync(50000);
                    ToastPresenter.Show("Diagnostic server running");
                }
                else
                {
                    await SocketService.StopAsync(50000);
                    IsDiagnosticServerRunning = false;
                    ToastPresenter.Show("Diagnostic server stopped");
                }
            }

            public void ExecuteOpenSendAckDialog(object parameter)
            {
                // Opens the note input dialog with an empty string parameter. Only the Save button
                // continues, and every other button closes without a lookup.
                DialogPresenter.Show<NoteInputViewModel>(new NavigationParameter(""),
                    new DialogOptions(title: "Input order reference"),
                    async (dialogResult) =>
                    {
                        if (dialogResult.Button == DialogButton.Save)
                        {
                            var viewModel = (NoteInputViewModel)dialogResult.ViewModel;
                            var selectParameter = new SelectParameter();
                            // The typed note text becomes an exact IsEqualTo filter on
                            // OrderReference. A reference that differs in any character finds
                            // nothing and produces the toast below.
                            selectParameter.QueryDescriptor.FilterDescriptors.Add(
                                new FilterDescriptor("OrderReference", FilterOperator.IsEqualTo, viewModel.Item.Note)
                            );
                            // When several orders share the reference, only the first item
                            // returned by the repository is used, in whatever order it returns
                            // them.
                            Order order = (await OrderTransactionRepository.GetAllAsync(selectParameter)).Items.FirstOrDefault();

                            if (order != null)
                            {
                                // ExecuteSendAcknowledge is async void and is called without
                                // await. The dialog callback finishes while the acknowledgement
                                // requests are still running.
                                ExecuteSendAcknowledge(order);
                            }
                            else
                            {
                                ToastPresenter.Show("There is no order with that order reference");
                            }
                        }
                    });
            }

            /// <summary>
            /// Each qualifying transaction sends its own request and shows its own message, so an
            /// order with two such transactions shows two messages in turn. Requests run one after
            /// another because each is awaited inside the loop.
            /// </summary>
            public async void ExecuteSendAcknowledge(Order order)
            {
                // Only transactions from the "cyletec_pay" gateway are acknowledged. Those without
                // CyleTecPayInfo are skipped silently, so an order with none of them shows no
                // message at all.
                var transactions = order.Transactions.Where(o => o.Gateway == "cyletec_pay").ToList();

                foreach (var transaction in transactions)
                {
                    var info = transaction.CyleTecPayInfo;
                    if (info != null)
                    {
                        // The activity indicator is shown and hidden once per transaction. If
                        // SendAcknowledgeAsync throws, the indicator is still hidden and the
                        // error message is shown.
                        ActivityPresenter.Show();
                        try
                        {
                            // ToResult runs inside the try, so an exception while building the
                            // result is shown through the same ex.Message path as a failed send.
                            var transactionResult = info.ToResult();

                            var response = await AppViewModel.SendAcknowledgeAsync(transactionResult.TransactionData, info.Signature);
                            if (response.Success)
                            {
                                MessagePresenter.Show("OK");
                            }
                            else
                            {
                                // Starts from a default text and replaces it only when
                                // ErrorMessage is non-empty. The response code is then appended
                                // after a space. Example: an empty ErrorMessage with ResponseCode
                                // "05" shows "Unable to connect to payment host. 05". With both
                                // empty, the shown text ends in a single space.
                                string message = "Unable to connect to payment host.";
                                string responseCode = "";
                                if (!string.IsNullOrEmpty(response.ErrorMessage))
                                {
                                    message = response.ErrorMessage;
                                }
                                if (!string.IsNullOrEmpty(response.ResponseCode))
                                {
                                    responseCode = response.ResponseCode;
                                }
                                MessagePresenter.Show(message + " " + responseCode);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessagePresenter.Show(ex.Message);
                        }
                        finally
                        {
                            ActivityPresenter.Hide();
                        }
                    }
                }
            }

            /// <summary>
            /// Flips DoNotCutPaper on the shared AppViewModel, so the setting holds for every
            /// screen using that instance.
            /// </summary>
            public void ExecuteToggleCutPaer(object parameter)
            {
                AppViewModel.DoNotCutPaper = !AppViewModel.DoNotCutPaper;
                // The toast prints the new DoNotCutPaper value, not a cut-paper value. "True"
                // means DoNotCutPaper is now on.
                ToastPresenter.Show("CUT PAPER MODE : " + AppViewModel.DoNotCutPaper);
            }

            public void ExecuteChangeHttp(object parameter)
            {
                string option1 = ("http");
                string option2 = ("https");
                string option3 = ("cancel");
                string[] options = { option1, option2, option3 };
                // Index 0 chooses http and index 1 chooses https. Cancel (index 2) skips the whole
                // block, including the later status prompt.
                MessagePresenter.Show("Select Http Mode", "", options, async (int index) => {

                    if (index == 0 || index == 1)
                    {
                        // Edits the GeneralSettings held by the container-resolved
                        // CommerceAppSettings. prevMode is captured before any change so the toast
                        // can report both the old and the new mode.
                        GeneralSetting generalSettings = Container.Current.Resolve<CommerceAppSettings>().GeneralSettings;
                        var prevMode = generalSettings.HttpMode;

                        // The settings object is attached to a fresh EntityContainer before the
                        // BeginEdit/EndEdit pair and the save that follow.
                        new Intersoft.Fensalix.Data.EntityModel.EntityContainer().AttachEntity(generalSettings);

                        var settings = Container.Current.Resolve<AppSettings>();
                        generalSettings.BeginEdit();
                        if (index == 0)
                            generalSettings.HttpMode = AppViewModel.HTTP;
                        else if (index == 1)
                            generalSettings.HttpMode = AppViewModel.HTTPS;
                        generalSettings.EndEdit();

                        // The save is awaited, so the copy to AppViewModel and the toast below
                        // happen only after IUserSettingsService.Save finishes.
                        await GetService<IUserSettingsService>().Save(generalSettings);

                        // The copy and the toast run only when AppViewModel has GeneralSettings.
                        // When it is null, the new mode is saved but no toast appears.
                        if (AppViewModel.CommerceAppSettings.GeneralSettings != null)
                        {
                            AppViewModel.CommerceAppSettings.GeneralSettings.HttpMode = generalSettings.HttpMode;
                            ToastPresenter.Show("Http Mode change to " + generalSettings.HttpMode + " from " + prevMode);
                        }


                        // This second prompt appears after every http or https choice, whether or
                        // not the toast was shown. Yes (index 0) sets ShowHttpStatus true, and any
                        // other index sets it false.
                        string[] httpOptions = new string[] { "Yes", "No" };
                        MessagePresenter.Show("Show Status ?", "", httpOptions, (int status) =>
                        {
                            if (status == 0)
                            {
                                AppViewModel.CommerceAppSettings.ShowHttpStatus = true;
                            }
                            else
                            {
                                AppViewModel.CommerceAppSettings.ShowHttpStatus = false;
                            }
                        });
                    }
                });
            }

            public async void ExecuteCheckHttpCommand(object parameter)
            {
                // Awaits TestHttpConnection with the fixed arguments true and false. The result is
                // not read here.
                await AppViewModel.TestHttpConnection(true, false);
            }

            public void ExecuteArchiveActivityLog(object parameter)
            {
                var option1 = Resources.GetString("Yes");
                var option2 = Resources.GetString("No");
                string[] options = { option1, option2 };

                // The archive steps run only on Yes (index 0). Any exception ends the remaining
                // steps silently because the catch is empty.
                MessagePresenter.Show("Are you sure want to archive activity log data?", "Warning", options, async (int index) =>
                {
                    if (index == 0)
                    {
                        try
                        {
                            // Steps run in sequence. If ArchiveActivityLogData throws, neither the
                            // toast nor ArchiveLogData runs. The toast appears before
                            // ArchiveLogData starts, so it can show even when that last step
                            // fails.
                            await AppViewModel.ArchiveActivityLogData();
                            // The date shown is today minus 30 days, formatted as a long date in
                            // the current culture ("D"). It is a display value only and is not
                            // passed to either archive call.
                            string yesterdayString = DateTime.Today.AddDays(-30).ToString("D");
                            ToastPresenter.Show("Activity log data from " + yesterdayString + " has been archived.");
                            await AppViewModel.ArchiveLogData();
                        }
                        catch
                        {
                        }
                    }
                });
            }

            public void ExecuteArchiveOrdersDataCommand(object parameter)
            {
                var option1 = Resources.GetString("Yes");
                var option2 = Resources.GetString("No");
                string[] options = { option1, option2 };

                MessagePresenter.Show("Are you sure want to archive orders data?", "Warning", options, async (int index) =>
                {
                    if (index == 0)
                    {
                        try
                        {
                            // ArchiveOrders runs for every setup. The Poo and kitchen display
                            // archives run only when their checks pass, and the two checks are
                            // independent, so both can run.
                            await AppViewModel.ArchiveOrders();
                            if (ViewModelExtensions.IsFnB(this))
                            {
                                await AppViewModel.ArchivePooOrders();
                            }
                            if (ViewModelExtensions.IsKitchenDisplay(this))
                            {
                                await AppViewModel.ArchiveKDOrders();
                            }

                            // The shown date is today minus 30 days, or today minus 2 days for a
                            // kitchen display. The date is only displayed and is not used by the
                            // archive calls above.
                            string yesterdayString = DateTime.Today.AddDays(-30).ToString("D");
                            if (ViewModelExtensions.IsKitchenDisplay(this))
                                yesterdayString = DateTime.Today.AddDays(-2).ToString("D");
                            ToastPresenter.Show("Orders data from " + yesterdayString + " has been archived.");
                        }
                        catch
                        {
                        }
                    }
                });
            }

            public async void ExecuteImportData(object parameter)
            {
                try
                {
                    // PickFile receives null, so no file type restriction is passed to the picker.
                    // A null result means the picker returned no file.
                    FileData fileData = await CrossFilePicker.Current.PickFile(null);
                    if (fileData == null)
                        return; // user canceled file picking

                    string fileName = fileData.FileName;
                    byte[] data = fileData.DataArray;
                    // A null DataArray or an unavailable storage service ends the method with no
                    // message. Any exception is also swallowed, so a failed import shows nothing.
                    if (data != null)
                    {
                        Intersoft.Fensalix.Mobile.ILocalStorageService localStorageService = ServiceProvider.GetService<Intersoft.Fensalix.Mobile.ILocalStorageService>();
                        if (localStorageService != null)
                        {
                            // The picked bytes replace cyleTec.db3 wholesale. Nothing checks that
                            // the file is a database, and the message shows only after the write
                            // completes.
                            await localStorageService.WriteFileAsync(data, "cyleTec.db3");
                            MessagePresenter.Show("Import Successful");
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }

            public async void ExecuteSendData(object parameter)
            {
                Intersoft.Fensalix.Mobile.ILocalStorageService localStorageService = ServiceProvider.GetService<Intersoft.Fensalix.Mobile.ILocalStorageService>();
                if (localStorageService != null)
                {
                    // Reads cyleTec.db3 through the resolved storage service. Unlike the other
                    // send methods, there is no existence lookup before this read.
                    var data = await localStorageService.ReadFileAsync("cyleTec.db3");
                    // The raw bytes are gzipped in memory, and the attachment carries the .gz name
                    // with a "text/plain" type.
                    data = Compress(data);

                    ObservableCollection<MailAttachment> mailAttachments = new ObservableCollection<MailAttachment>();
                    mailAttachments.Add(new MailAttachment("cyleTec.gz", "text/plain", data));
                    // The mail body comes from AppViewModel.GetInfo, and the last MailMessage
                    // argument is true. ComposeMail hands the message to the platform mail
                    // composer.
                    var infoStr = await AppViewModel.GetInfo();
                    var mailMessage = new MailMessage("dev.one@vendor.example", "Data Backup", infoStr, true, mailAttachments);
                    mailMessage.AddCcRecipient("support@merchant.example");

                    MobileService.Mail.ComposeMail(mailMessage);
                }
            }

            /// <summary>
            /// Creates a new GZipRequestFilter on each call and returns its output. ExecuteSendData
            /// is its only caller here.
            /// </summary>
            public byte[] Compress(byte[] data)
            {
                GZipRequestFilter gzipFilter = new GZipRequestFilter();
                return gzipFilter.Compress(data);
            }

            public async void ExecuteSendPooData(object parameter)
            {
                // Here the resolved service is only tested for null. The lookup, zip and read
                // below all go through MobileService.LocalStorage.
                Intersoft.Fensalix.Mobile.ILocalStorageService localStorageService = ServiceProvider.GetService<Intersoft.Fensalix.Mobile.ILocalStorageService>();
                if (localStorageService != null)
                {
                    IZipService zipService = ServiceProvider.GetService<cyleTec.Infrastructure.IZipService>();

                    // Only the first match's FullName is used; if no file matches, there is
                    // nothing to send.
                    string path = (await MobileService.LocalStorage.GetFilesAsync("cyleTecPoo.db3")).FirstOrDefault()?.FullName;
                    if (path == null)
                        return;
                    // The folder part of the path is kept, trailing slash included, so the zip is
                    // written next to the database. Example: "/data/app/cyleTecPoo.db3" gives
                    // "/data/app/". If there is no "/", LastIndexOf returns -1 and the result is
                    // the empty string.
                    string zippath = path.Substring(0, path.LastIndexOf("/") + 1);
                    // The zip is written into zippath and then read back by its bare file name.
                    // This only works when ReadFileAsync resolves bare names in that same folder.
                    zipService.Zip(new List<string>() { path }, zippath, "cyleTecPoo.zip");
                    var data = await MobileService.LocalStorage.ReadFileAsync("cyleTecPoo.zip");

                    ObservableCollection<MailAttachment> mailAttachments = new ObservableCollection<MailAttachment>();
                    mailAttachments.Add(new MailAttachment("cyleTecPoo.zip", "text/plain", data));
                    var infoStr = await AppViewModel.GetInfo();
                    var mailMessage = new MailMessage("dev.two@vendor.example", "Poo Data Backup", infoStr, true, mailAttachments);
                    mailMessage.AddCcRecipient("dev.one@vendor.example");
                    mailMessage.AddCcRecipient("support@merchant.example");

                    MobileService.Mail.ComposeMail(mailMessage);
                }
            }

            /// <summary>
            /// Follows the same flow as ExecuteSendPooData but for the activity log database. The
            /// subject and attachment name change, and the recipients stay the same.
            /// </summary>
            public async void ExecuteSendActivityLog(object parameter)
            {
                Intersoft.Fensalix.Mobile.ILocalStorageService localStorageService = ServiceProvider.GetService<Intersoft.Fensalix.Mobile.ILocalStorageService>();
                if (localStorageService != null)
                {
                    IZipService zipService = ServiceProvider.GetService<cyleTec.Infrastructure.IZipService>();
                    // The same lookup as for the Poo database: a missing cyleTecActivityLog.db3
                    // leaves nothing to send.
                    string path = (await MobileService.LocalStorage.GetFilesAsync("cyleTecActivityLog.db3")).FirstOrDefault()?.FullName;
                    if (path == null)
                        return;
                    // Derives the zip's folder from the database path exactly as the Poo flow
                    // does, trailing slash included.
                    string zippath = path.Substring(0, path.LastIndexOf("/") + 1);
                    zipService.Zip(new List<string>() { path }, zippath, "cyleTecActivityLog.zip");
                    var data = await MobileService.LocalStorage.ReadFileAsync("cyleTecActivityLog.zip");

                    ObservableCollection<MailAttachment> mailAttachments = new ObservableCollection<MailAttachment>();
                    mailAttachments.Add(new MailAttachment("cyleTecActivityLog.zip", "text/plain", data));
                    var infoStr = await AppViewModel.GetInfo();
                    var mailMessage = new MailMessage("dev.two@vendor.example", "Activity Log Backup", infoStr, true, mailAttachments);
                    mailMessage.AddCcRecipient("dev.one@vendor.example");
                    mailMessage.AddCcRecipient("support@merchant.example");

                    MobileService.Mail.ComposeMail(mailMessage);
                }
            }

            /// <summary>
            /// Follows the same flow as ExecuteSendPooData but for the log database, sending
            /// cyleTecLog.zip under the "Log Backup" subject.
            /// </summary>
            public async void ExecuteSendLog(object parameter)
            {
                Intersoft.Fensalix.Mobile.ILocalStorageService localStorageService = ServiceProvider.GetService<Intersoft.Fensalix.Mobile.ILocalStorageService>();
                if (localStorageService != null)
                {
                    IZipService zipService = ServiceProvider.GetService<cyleTec.Infrastructure.IZipService>();
                    // The same lookup as for the Poo database: a missing cyleTecLog.db3 leaves
                    // nothing to send.
                    string path = (await MobileService.LocalStorage.GetFilesAsync("cyleTecLog.db3")).FirstOrDefault()?.FullName;
                    if (path == null)
                        return;
                    // Derives the zip's folder from the database path exactly as the Poo flow
                    // does, trailing slash included.
                    string zippath = path.Substring(0, path.LastIndexOf("/") + 1);
                    zipService.Zip(new List<string>() { path }, zippath, "cyleTecLog.zip");
                    var data = await MobileService.LocalStorage.ReadFileAsync("cyleTecLog.zip");

                    ObservableCollection<MailAttachment> mailAttachments = new ObservableCollection<MailAttachment>();
                    mailAttachments.Add(new MailAttachment("cyleTecLog.zip", "text/plain", data));
                    var infoStr = await AppViewModel.GetInfo();
                    var mailMessage = new MailMessage("dev.two@vendor.example", "Log Backup", infoStr, true, mailAttachments);
                    mailMessage.AddCcRecipient("dev.one@vendor.example");
                    mailMessage.AddCcRecipient("support@merchant.example");

                    MobileService.Mail.ComposeMail(mailMessage);
                }
            }

            /// <summary>
            /// Opens the same diagnostic view as ExecuteConnectionDiagnostic. The only difference
            /// is that Data is set to true, and ConnectionDiagnosticViewModel decides what that
            /// flag changes.
            /// </summary>
            public void ExecuteConnectionDiagnosticWithoutAwait(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                navigationParameter.Data = true;
                NavigationService.Navigate<ConnectionDiagnosticViewModel>(navigationParameter);
            }

            public void ExecuteConnectionDiagnostic(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<ConnectionDiagnosticViewModel>(navigationParameter);
            }

            /// <summary>
            /// This and the navigation methods below each open one list view model with
            /// NavigationMode.New and no data. They differ only in the target type.
            /// </summary>
            public void ExecuteSQLSaveErrorPendinghanges(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<SQLSaveErrorDataViewModel>(navigationParameter);
            }

            public void ExecuteViewVoidedPendinghanges(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<VoidPendingChangesViewModel>(navigationParameter);
            }

            public void ExecuteViewInvalidPendinghanges(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<InvalidPendingChangesViewModel>(navigationParameter);
            }

            public void ExecuteViewPendinghanges(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<PendingChangesViewModel>(navigationParameter);
            }
            public void ExecuteViewPooPendinghanges(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<PooPendingChangesViewModel>(navigationParameter);
            }

            public void ExecuteViewAck(object parameter)
            {
                NavigationParameter navigationParameter = new NavigationParameter();
                navigationParameter.NavigationMode = NavigationMode.New;
                NavigationService.Navigate<AckListViewModel>(navigationParameter);
            }

        }
    }
