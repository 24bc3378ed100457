/*
 * Runs a QR payment dialog for the Yukk gateway. LoadQRCode sends a charge built from the order
 * and the outlet's merchant settings, and shows the returned URL as QR data. ShowBarcode then
 * starts CheckInquiry, which asks for the payment status every five seconds until success, an
 * error, disposal or the mark-paid view ends it. A separate 121-second timer marks the QR expired
 * through the shared ErrorMessage, which the loop reads to stop, and Refresh creates a new charge.
 * ChargeResult carries the charge's transaction id into every inquiry, so a charge must come
 * before polling.
 */
using cyleTec.Models;
using System;
using Intersoft.AppFramework;
using System.Threading;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using cyleTec.Converters;
using System.Threading.Tasks;
using cyleTec.DomainModels;
using cyleTec.DomainModels.CommerceSystem;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Connectivity;
using Velvomex.cyleTec.Logging;

namespace cyleTec.ViewModels
{
    public class PosYukkDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {
        public string _totalMessage;

        private bool _timeOutVisible;

        public PosYukkDialogViewModel()
            : base()
        {
            // Refresh generates a fresh charge and QR code; it is offered after the previous QR
            // has expired.
            RefreshCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteRefresh);
        }

        public Intersoft.Fensalix.Input.DelegateCommand RefreshCommand
        {
            get;
            set;
        }
        /// <summary>
        /// Counts the inquiry responses received for the current QR. It is passed to each inquiry
        /// and reset to 0 on navigation and when the QR expires.
        /// </summary>
        public int Counter { get; set; }

        /// <summary>
        /// Raises a change notification only when the text actually changes, as TimeOutVisible also
        /// does.
        /// </summary>
        public string TotalMessage
        {
            get { return _totalMessage; }
            set
            {
                if (_totalMessage != value)
                {
                    _totalMessage = value;
                    OnPropertyChanged("TotalMessage");
                }
            }
        }
        public bool TimeOutVisible
        {
            get { return _timeOutVisible; }
            set
            {
                if (_timeOutVisible != value)
                {
                    _timeOutVisible = value;
                    OnPropertyChanged("TimeOutVisible");
                }
            }
        }

        /// <summary>
        /// Shared between the expiry timer and the polling loop. The timer writes QR Expired into
        /// it, and CheckInquiry stops when it sees that value. Inquiry errors are also stored here
        /// for the report after the loop.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Starts a new charge without awaiting it; LoadQRCode handles its own failures by showing
        /// a retry dialog.
        /// </summary>
        public async void ExecuteRefresh(object parameter)
        {
            WaitingStatusText = "Generating new QR.";
            
        
                try
                {
                LoadQRCode();
            }
                catch (Exception ex)
                {
                }
   

        }

        public async override void ExecuteClose(object parameter)
        {
            try
            {
                string yes = Resources.GetString("Yes");
                string no = Resources.GetString("No");
                string[] actions = new string[] { yes, no };
                // Closing asks for confirmation first: only the Yes choice closes the dialog, and
                // No leaves the payment and polling running.
                MessagePresenter.Show("Are you sure want to cancel", Resources.GetString("Confirmation"), actions, resultIndex =>
                {
                    if (actions[resultIndex] == yes)
                    {
                        CloseDialog();
                    }
                });
              
            }
            catch (Exception ex)
            {
                // Any exception while showing the confirmation is reported by email through the
                // app view model instead of being thrown.
                SendEmailParameter email = new SendEmailParameter();
                email.Title = "Exception in Apps";
                email.Message = ex.ToString();
                await AppViewModel.SendEmailCore(email);
            }               
        }

        /// <summary>
        /// Raising a change named Close is the signal this class uses to close its dialog.
        /// </summary>
        public void CloseDialog()
        {
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Called by CheckInquiry on success; it switches the dialog to its success state and then
        /// closes it through Close.
        /// </summary>
        public void ExecuteConfirmationCompleted()
        {
            IsAuthenticated = true;
            WaitingVisible = false;
            SuccessVisible = true;
            CloseButtonText = "Close";
            Close();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            Counter = 0;
        }

        /// <summary>
        /// The close runs on the UI thread through the view service, not directly on the caller's
        /// thread.
        /// </summary>
        public override void Close()
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                CloseDialog();
            }, 1000);
        }

        /// <summary>
        /// Kept from the last charge so that Inquiry can send its transaction id as the acquirement
        /// id. It must be set before polling starts, and ShowBarcode only runs after a charge has
        /// returned a URL.
        /// </summary>
        private YukkChargeResult ChargeResult { get; set; }

        public override async void LoadQRCode()
        {
            PaymentData paymentData = PaymentData;
            YukkChargeResult result = null;
            try
            {
                if (paymentData != null)
                {
                    // The previous QR string is cleared until the charge URL replaces it.
                    Data = null;
                    // The charge call gets a token that the timer cancels after 120 seconds; the
                    // timer is disposed as soon as the call returns.
                    CancellationTokenSource token = new CancellationTokenSource();
                    var timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(new Action<object>((state) => {
                        token.Cancel();
                    }), TimeSpan.FromSeconds(120), token);
                    result = await LoadQRCode(token);
                    ChargeResult = result;                  
                    timer.Dispose();
                    CurrencyFormatConverter converter = new CurrencyFormatConverter();
                    TotalMessage = "TOTAL : " + converter.Convert(this.PaymentData.Amount, false, false);
                    if (result != null)
                    {
                        if (!string.IsNullOrEmpty(result.Url))
                        {
                            TimeOutVisible = false;
                            Data = result.Url;
                            // ProsesBarcodeData is notified by name after Data changes so that
                            // bindings on it refresh.
                            OnPropertyChanged("ProsesBarcodeData");
                            ShowBarcode();
                        }
                        else
                        {
                            // Gateway errors are shown as they are, except an exact cancellation
                            // message or any text containing ConnectFailure. Those, and an empty
                            // error, get the generic connectivity message instead; for example, an
                            // error containing ConnectFailure shows the Internet connection text.
                            if(!string.IsNullOrEmpty(result.Error) && result.Error != "A task was canceled." && !result.Error.Contains("ConnectFailure"))
                            {
                                ShowRetryDialog(result.Error, false);
                            }
                            else
                            {
                                ShowRetryDialog("Unable to accept payment with Yukk. Please check your Internet connection.", false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions whose message mentions acquirementId are dropped without a dialog;
                // every other exception is offered for retry.
                if (!ex.Message.Contains("acquirementId"))
                {
                    ShowRetryDialog(ex.Message, false);
                }
            }
        }

        public void ShowBarcode()
        {
            WaitingVisible = true;
            SuccessVisible = false;
            RetreivingVisible = false;
            BarcodeVisible = true;
            // The QR data is also pushed to the customer display, when one is connected, as a
            // request of type YAP_REQUEST.
            OrderReceiptModel orderReceiptModel = this.OrderViewModel.GenerateOrderReceiptModel();
            orderReceiptModel.YapData = Data;
            if (this.AppViewModel.CustomerDisplayDevice != null)
            {
                this.AppViewModel.UpdateCustomerDisplay(orderReceiptModel, "YAP_REQUEST");
            }
            // CheckInquiry is async void and is not awaited, so polling runs alongside the
            // 121-second expiry timer started next.
            CheckInquiry(); 
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(new Action<object>((state) =>
            {
                // The expiry callback stops the status timer and writes QR Expired into
                // ErrorMessage, which the polling loop checks before and after each inquiry to end
                // early. Its 121 seconds is one more than the 120-second charge and inquiry
                // timeouts.
                DisposeStatusTimer();
                ErrorMessage = "QR Expired";
                Counter = 0;
                TimeOutVisible = true;
                WaitingStatusText = "The Current QR Code has expired. Please click Refresh button above to regenerate a new QR payment.";
            }), TimeSpan.FromSeconds(121), null);
        }

        public async override void CheckInquiry()
        {
            try
            {
              var isSuccess = false;

                ErrorMessage = "";

                do
                {
                    // Each pass gets its own token that is cancelled after 120 seconds; that timer
                    // is disposed at the end of a pass that reaches the five-second wait.
                    CancellationTokenSource token = new CancellationTokenSource();

                    var status = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(new Action<object>((state) =>
                    {
                        token.Cancel();
                    }), TimeSpan.FromSeconds(120), token);

                    // Checked before the call so that an expiry which fired during the last wait
                    // stops polling without sending another inquiry.
                    if (ErrorMessage == "QR Expired")
                        break;
                    
                   WaitingStatusText = "Checking payment status.";

                    YukkInquryResult result = await Inquiry(token, Counter);

                    if (result != null)
                    {
                        // Counter rises only for non-null responses; a response that is neither a
                        // success nor an error simply continues to the next pass.
                        Counter++;

                        if (result.IsSuccess)
                        {
                            isSuccess = result.IsSuccess;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(result.Error))
                            {
                                // A non-empty error from the gateway ends polling at once and is
                                // reported after the loop.
                                ErrorMessage = result.Error;;
                                break;
                            }
                        }
                    }

                    if (ErrorMessage == "QR Expired")
                        break;

                    WaitingStatusText = "Received response, still waiting for payment status. (5s)";
                    StartStatusTimer();
                    // Even a successful response goes through this five-second wait before the
                    // loop condition ends polling and success is reported.
                    await Task.Delay(5000);
                    status.Dispose();
                } while (isSuccess == false && IsDisposed == false && MarkPaidShowing == false);

                // When the mark-paid view is showing, the method returns without reporting success
                // or any error.
                if (MarkPaidShowing == true)
                    return;

                if (isSuccess)
                {
                    ExecuteConfirmationCompleted();
                }
                else
                {
                    if (!string.IsNullOrEmpty(ErrorMessage))
                    {
                        // Network-style messages get a connection hint prepended; for example, A
                        // task was canceled becomes Please check your internet connection, a
                        // newline, then the original text.
                        if (ErrorMessage.Contains("Network subsystem is down") || ErrorMessage.Contains("Error getting response stream") || ErrorMessage.Contains("A task was canceled"))
                        {
                            ErrorMessage = "Please check your internet connection\n" + ErrorMessage;
                        }

                        ToastPresenter?.Show(ErrorMessage);
                        Logger?.Error("Error while inquiry cyleTec Pay QRIS " + ErrorMessage);

                        // An expiry is shown and logged like other errors, and the dialog then
                        // switches to the timed-out view with the Refresh prompt. Other errors
                        // open the retry dialog, passing true as its second argument.
                        if (ErrorMessage == "QR Expired")
                        {
                            ErrorMessage = "";
                            TimeOutVisible = true;
                            Counter = 0;
                            WaitingStatusText = "The Current QR Code has expired. Please click Refresh button above to regenerate a new QR payment.";
                        }
                        else
                        {
                            TimeOutVisible = false;
                            ShowRetryDialog(ErrorMessage, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unexpected exceptions during polling are emailed instead of being shown to the
                // user.
                SendEmailParameter email = new SendEmailParameter();
                email.Title = "Exception in Apps";
                email.Message = ex.ToString();
                await AppViewModel.SendEmailCore(email);
            }
        }

        /// <summary>
        /// Resolved from the container on every read rather than cached.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                IDependencyResolver depRes = Container.Current as IDependencyResolver;
                return depRes.Resolve<CommerceAppSettings>(null);
            }
        }

        private YukkResponseStringModel ResponseModel { get; set; }

        public async Task<YukkChargeResult> LoadQRCode(CancellationTokenSource token)
        {
            PaymentData paymentData = PaymentData;
            YukkChargeResult result = new YukkChargeResult();
            try
            {
                IPaymentRestRepository Repo = Container.Current.Resolve<IPaymentRestRepository>(null);
                if (paymentData != null)
                {
                    this.ResponseModel = new YukkResponseStringModel();
                    YukkParameter yukkParamter = new YukkParameter();
                    // Client credentials come from the outlet entry, matched by OutletId as text,
                    // inside the store merchant setting whose gateway id is 29. When any level is
                    // missing, ClientId and ClientSecret stay unset and the request is sent
                    // without them.
                    StoreMerchantSetting currentSetting = this.CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 29);
                    if (currentSetting != null && currentSetting.PropertiesModel is PosMerchantSettings)
                    {
                        PosMerchantSettings posMerchantSettings = (currentSetting.PropertiesModel as PosMerchantSettings);
                        if (posMerchantSettings != null && posMerchantSettings.OutletSettings != null && posMerchantSettings.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == this.CommerceAppSettings.OutletId) != null)
                        {
                            OutletMerchantSetting setting = posMerchantSettings.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == this.CommerceAppSettings.OutletId);

                            if (setting != null && setting.Properties != null)
                            {
                                object QRISClientIdProperty;
                                if (setting.Properties.TryGetValue("QRISClientId", out QRISClientIdProperty))
                                {
                                    yukkParamter.ClientId = QRISClientIdProperty as string;
                                }
                                object QRISClientSecretProperty;
                                if (setting.Properties.TryGetValue("QRISClientSecret", out QRISClientSecretProperty))
                                {
                                    yukkParamter.ClientSecret = QRISClientSecretProperty as string;
                                }
                            }
                           
                        }
                    }

                    yukkParamter.StoreId = paymentData.StoreId;
                    if (this.OrderViewModel.Order != null)
                    {
                        yukkParamter.OrderId = this.OrderViewModel.Order.OrderId;
                        yukkParamter.PosOrderId = this.OrderViewModel.Order.OrderId;
                    }
                    yukkParamter.Amount = paymentData.Amount;
                    yukkParamter.Channel = paymentData.Channel;
                    yukkParamter.Currency = paymentData.Currency;
                    yukkParamter.PaymentGatewayServiceId = paymentData.Id;
                    yukkParamter.Description = this.AppViewModel.CommerceAppSettings.Store.Name;
                    // Guid.Parse throws when RegisterId is not a valid GUID; the catch below turns
                    // that into the result's Error text.
                    yukkParamter.RegisterId = Guid.Parse(this.AppViewModel.CommerceAppSettings.RegisterId);
                    yukkParamter.DeviceId = this.AppViewModel.CommerceAppSettings.RegisterDeviceId;
                    // A store whose partner is "yukk" (case-insensitive) uses account mode; every
                    // other store uses cyletec_pay.
                    if (this.AppViewModel.CommerceAppSettings.Store.MetaFieldsModel.Partner?.ToLower() == "yukk")
                    {
                        yukkParamter.PaymentServiceMode = "account";
                    }
                    else
                    {
                        yukkParamter.PaymentServiceMode = "cyletec_pay";
                    }

                    List<YukkPaymentItem> paymentitems = new List<YukkPaymentItem>();
                    // When the paid amount differs from the order total, the request carries one
                    // Partial Payment item for the whole amount; otherwise it carries one item per
                    // order line. For example, paying 50000 of a 120000 order sends one item of
                    // quantity 1 and price 50000. Prices are cast to int, which drops any
                    // fraction, so 12500.75 becomes 12500.
                    if (yukkParamter.Amount != this.OrderViewModel.TotalPrice)
                    {
                        YukkPaymentItem id = new YukkPaymentItem();
                        id.Id = "Partial payment";
                        id.Name = "Partial Payment";
                        id.Quantity = 1;
                        id.Price = (int)yukkParamter.Amount;
                        paymentitems.Add(id);
                    }
                    else
                    {
                        decimal totalprice = 0;
                        foreach (OrderDetail item in this.OrderViewModel.Items)
                        {
                            YukkPaymentItem id = new YukkPaymentItem();
                            id.Id = item.SKU;
                            id.Name = item.ProductGenericName;
                            id.Quantity = item.Quantity;
                            id.Price = (int)item.BasePrice;
                            paymentitems.Add(id);
                            totalprice += (id.Quantity * id.Price);
                        }
                    }
                    yukkParamter.PaymentItems = paymentitems;
                    result = await Repo.GetYukkChargeUrl(yukkParamter, token);
                    // PaymentDataModel is replaced by the charge response, and its Id becomes the
                    // gateway transaction id when one is returned.
                    PaymentDataModel = result.PaymentDataModel;
                    if(result.YukkTransactionId != null)
                    {
                        this.PaymentDataModel.Id = result.YukkTransactionId; 
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are returned as Error text on the result instead of being thrown, and
                // the caller decides which message to show.
                result.Error = ex.Message;              
            }
            return result;
        }

        public PaymentDataModel PaymentDataModel { get; set; }
        public async Task<YukkInquryResult> Inquiry(CancellationTokenSource cts, int counter)
        {
            YukkInquryResult result = new YukkInquryResult();
            try
            {
                IPaymentRestRepository Repo = Container.Current.Resolve<IPaymentRestRepository>(null);
                if (this.PaymentData != null)
                {
                    YukkParameter yukkParamter = new YukkParameter();
                    StoreMerchantSetting currentSetting = this.CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 29);

                    if (currentSetting != null && currentSetting.PropertiesModel is PosMerchantSettings)
                    {
                        PosMerchantSettings posMerchantSettings = (currentSetting.PropertiesModel as PosMerchantSettings);
                        if (posMerchantSettings != null && posMerchantSettings.OutletSettings != null && posMerchantSettings.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == this.CommerceAppSettings.OutletId) != null)
                        {
                            OutletMerchantSetting setting = posMerchantSettings.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == this.CommerceAppSettings.OutletId);
                            if (setting != null && setting.Properties != null)
                            {
                                object QRISClientIdProperty;
                                if (setting.Properties.TryGetValue("QRISClientId", out QRISClientIdProperty))
                                {
                                    yukkParamter.ClientId = QRISClientIdProperty as string;
                                }
                                object QRISClientSecretProperty;
                                if (setting.Properties.TryGetValue("QRISClientSecret", out QRISClientSecretProperty))
                                {
                                    yukkParamter.ClientSecret = QRISClientSecretProperty as string;
                                }
                            }

                        }
                    }

                    yukkParamter.OrderId = this.OrderViewModel.Order.OrderId;
                    yukkParamter.StoreId = this.PaymentData.StoreId;
                    if (this.OrderViewModel.Order != null)
                    {
                        yukkParamter.PosOrderId = this.OrderViewModel.Order.OrderId;
                    }
                    yukkParamter.Amount = this.PaymentData.Amount;
                    yukkParamter.Channel = this.PaymentData.Channel;
                    yukkParamter.Currency = this.PaymentData.Currency;
                    yukkParamter.PaymentGatewayServiceId = this.PaymentData.Id;
                    yukkParamter.Description = this.AppViewModel.CommerceAppSettings.Store.Name;

                    // The acquirement id is the transaction id from the last charge, and counter
                    // is the caller's running count of responses for this QR.
                    yukkParamter.AcquirementId = ChargeResult.YukkTransactionId;
                    yukkParamter.Counter = counter;
                    // The service mode follows the same partner rule as the charge, so the charge
                    // and its inquiries use the same mode.
                    if (this.AppViewModel.CommerceAppSettings.Store.MetaFieldsModel.Partner?.ToLower() == "yukk")
                    {
                        yukkParamter.PaymentServiceMode = "account";
                    }
                    else
                    {
                        yukkParamter.PaymentServiceMode = "cyletec_pay";
                    }
                    YukkInquryResult yukkResult = await Repo.GetYukkInquiry(yukkParamter, cts);
                    // PaymentDataModel is updated only when the response carries one, so an empty
                    // response keeps the model from the charge or an earlier inquiry.
                    if(yukkResult != null && yukkResult.PaymentDataModel != null)
                    {
                        PaymentDataModel = yukkResult.PaymentDataModel;
                    }

                    // The repository's result replaces the default one, so a null response reaches
                    // the caller as null, which CheckInquiry skips without counting.
                    result = yukkResult;
                    
                }
            }
            catch (Exception ex)
            {
                // Errors become the result's Error text, which makes CheckInquiry stop polling and
                // report them.
                result.Error = ex.Message;
            }
            return result;
        }
    }
}
