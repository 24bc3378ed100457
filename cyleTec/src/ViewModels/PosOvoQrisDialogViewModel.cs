/*
 * Runs the POS OVO QRIS payment dialog. Navigated stores the PaymentData and sets Counter to 1.
 * LoadQRCode asks the payment repository for a QR and keeps the answer in ChargeResult. It then
 * shows the code via ShowBarcode, which starts CheckInquiry. CheckInquiry polls Inquiry, which
 * rebuilds each request from ChargeResult, every five seconds until payment succeeds, an error
 * arrives, the dialog is disposed or mark-paid is shown. Success runs ExecuteConfirmationCompleted
 * and closes the dialog. Errors lead to a retry dialog, or to the expired state where Refresh
 * generates a new QR.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using System.Linq;
using Intersoft.Fensalix.Input;
using Intersoft.AppFramework;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Converters;
using cyleTec.Models;
using Intersoft.Fensalix.Logging;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class PosOvoQrisDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {
        public string _totalMessage;
        private string _errorMessage;
        private bool _errorVisible;
        private string _successText;
        private bool _okVisible;
        private bool _timeOutVisible;
        private string _waitingText;

        public PosOvoQrisDialogViewModel()
        {
            // RefreshCommand is wired here and bound to RefreshButton.
            RefreshCommand = new DelegateCommand(ExecuteRefresh);
        }

        /// <summary>
        /// Sent as the inquiry counter. It is set to 1 on navigation, raised after each poll that
        /// worked but found no payment, and set to 0 when the QR expires.
        /// </summary>
        public int Counter { get; set; }

        public DelegateCommand RefreshCommand { get; set; }

        public string TotalMessage
        {
            get
            {
                return this._totalMessage;
            }
            set
            {
                if (_totalMessage != value)
                {
                    this._totalMessage = value;
                    this.OnPropertyChanged("TotalMessage");
                }
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                if (_errorMessage != value)
                {
                    this._errorMessage = value;
                    this.OnPropertyChanged("ErrorMessage");
                }
            }
        }

        /// <summary>
        /// Drives both the overlay filter and the button filter shown around an expired QR.
        /// </summary>
        public bool TimeOutVisible
        {
            get
            {
                return this._timeOutVisible;
            }
            set
            {
                if (_timeOutVisible != value)
                {
                    this._timeOutVisible = value;
                    this.OnPropertyChanged("TimeOutVisible");
                }
            }
        }

        public bool ErrorVisible
        {
            get
            {
                return this._errorVisible;
            }
            set
            {
                if (_errorVisible != value)
                {
                    this._errorVisible = value;
                    this.OnPropertyChanged("ErrorVisible");
                }
            }
        }

        public string WaitingText
        {
            get
            {
                return _waitingText;
            }
            set
            {
                if (_waitingText != value)
                {
                    this._waitingText = value;
                    this.OnPropertyChanged("WaitingText");
                }
            }
        }

        /// <summary>
        /// No default value: it stays null until assigned.
        /// </summary>
        public override string SuccessText
        {
            get
            {
                return this._successText;
            }
            set
            {
                if (_successText != value)
                {
                    this._successText = value;
                    this.OnPropertyChanged("SuccessText");
                }
            }
        }

        public bool OkVisible
        {
            get
            {
                return this._okVisible;
            }
            set
            {
                if (_okVisible != value)
                {
                    this._okVisible = value;
                    this.OnPropertyChanged("OkVisible");
                }
            }
        }

        /// <summary>
        /// LoadQRCode is async void, so this call returns at its first await. Later failures are
        /// handled by LoadQRCode's own catch, not this one.
        /// </summary>
        public async void ExecuteRefresh(object parameter)
        {
            try
            {
                WaitingStatusText = "Generating new QR.";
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
                // The dialog closes only when the chosen button's text equals the "Yes" resource.
                MessagePresenter.Show("Are you sure want to cancel", Resources.GetString("Confirmation"), actions, (resultIndex) =>
                {
                    if (actions[resultIndex] == yes)
                        CloseDialog();
                });
            }
            catch (Exception ex)
            {
                // A failure while showing the confirmation is sent by email through SendEmailCore
                // instead of being shown.
                SendEmailParameter p = new SendEmailParameter();
                p.Title = "Exception in Apps";
                p.Message = ex.ToString();
                await AppViewModel.SendEmailCore(p);
            }
        }

        public void CloseDialog()
        {
            // Closing is signalled as a property change named "Close".
            OnPropertyChanged("Close");
        }

        public void ExecuteConfirmationCompleted()
        {
            // Order matters: the payment is marked authenticated and the success layout shown
            // before Close is requested.
            IsAuthenticated = true;
            WaitingVisible = false;
            SuccessVisible = true;
            CloseButtonText = "Close";
            Close();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            Counter = 1;
            // Data that is not a PaymentData leaves PaymentData null, and LoadQRCode then does
            // nothing.
            PaymentData = parameter.Data as PaymentData;
        }

        public override void Close()
        {
            // CloseDialog is handed to the view service to run on the UI thread, with 1000 as the
            // service's second argument.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                CloseDialog();
            }, 1000);
        }

        /// <summary>
        /// Written by every LoadQRCode run and read by every Inquiry call. After a refresh, polls
        /// refer to the newest QR.
        /// </summary>
        private OvoQrisChargeResult ChargeResult { get; set; }

        /// <summary>
        /// Clears the shown QR, fetches a new one under a 75-second limit, then either shows it or
        /// opens a retry dialog. TotalMessage is refreshed whenever the fetch returns, even if no
        /// QR was produced.
        /// </summary>
        public override async void LoadQRCode()
        {
            var payment = PaymentData;
            OvoQrisChargeResult result = null;
            try
            {
                if (payment != null)
                {
                    // The previous QR string is cleared until the backend's QR string replaces it.
                    Data = null;
                    var token = new System.Threading.CancellationTokenSource();
                    // When the 75-second timer fires it cancels the token passed to the repository
                    // call. The timer is disposed once the call returns.
                    var timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(75), token);

                    result = await LoadQRCode(token);
                    ChargeResult = result;
                    timer.Dispose();

                    var totalMoneyConverter = new CurrencyFormatConverter();
                    TotalMessage = "TOTAL : " + totalMoneyConverter.Convert(PaymentData.Amount, false, false);

                    if (result != null)
                    {
                        if (!string.IsNullOrEmpty(result.QrString))
                        {
                            TimeOutVisible = false;
                            Data = result.QrString;
                            OnPropertyChanged("ProsesBarcodeData");
                            ShowBarcode();
                        }
                        else
                        {
                            // Cancellations and ConnectFailure errors get the generic connection
                            // message. Two gateway messages are rewritten as limits: "Invalid
                            // Amount" becomes the Rp 1.000 minimum and "Exceeds Amount Trx Limit"
                            // becomes the Rp 5.000.000 maximum.
                            if (!string.IsNullOrEmpty(result.Error) && result.Error != "A task was canceled." && !result.Error.Contains("ConnectFailure"))
                            {
                                if (result.Error == "Invalid Amount")
                                    result.Error = "The minimum amount for this transaction is Rp 1.000";
                                else if (result.Error == "Exceeds Amount Trx Limit")
                                    result.Error = "The maximum amount for this transaction is Rp 5.000.000";
                                ShowRetryDialog(result.Error, false);
                            }
                            else
                                ShowRetryDialog("Unable to accept payment with OVO QRIS. Please check your Internet connection.", false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions whose message mentions acquirementId are not shown.
                if (!ex.Message.Contains("acquirementId"))
                   ShowRetryDialog(ex.Message, false);
            }
        }
        public void ShowBarcode()
        {
            // Switches to the QR layout and hides the expiry overlay before polling starts.
            WaitingVisible = true;
            SuccessVisible = false;
            RetreivingVisible = false;
            BarcodeVisible = true;
            TimeOutVisible = false;
            var orderReceipt = OrderViewModel.GenerateOrderReceiptModel();
            // The QR string is sent to the customer display, tagged "YAP_REQUEST", only when such
            // a device exists.
            orderReceipt.YapData = Data;

            if (AppViewModel.CustomerDisplayDevice != null)
                AppViewModel.UpdateCustomerDisplay(orderReceipt, "YAP_REQUEST");
            // CheckInquiry is async void, so ShowBarcode returns while polling runs on.
            CheckInquiry();
        }

        /// <summary>
        /// Polls until paid, failed, disposed or mark-paid is shown. Each round gets a fresh
        /// 75-second cancellation and a fixed 5-second pause.
        /// </summary>
        public async override void CheckInquiry()
        {
            try
            {
                bool isSuccess = false;
                string errorMessage = "";
                do
                {
                    var token = new System.Threading.CancellationTokenSource();

                    var timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(75), token);
                    WaitingStatusText = "Checking payment status.";
                    // A null result, or one with no success flags and no error, simply loops again
                    // without changing Counter.
                    var result = await Inquiry(token, Counter);
                    if (result != null)
                    {
                        if (result.IsSuccess)
                        {
                            isSuccess = result.IsSuccess;
                        }
                        else if (result.IsInquirySuccess)
                        {
                            Counter++;
                        }
                        else if (!string.IsNullOrEmpty(result.Error))
                        {
                            errorMessage = result.Error;
                            break;
                        }
                    }
                    // The 5-second pause follows every round, including the round that found the
                    // payment.
                    WaitingStatusText = "Received response, still waiting for payment status. (5s)";
                    StartStatusTimer();
                    await Task.Delay(5000);
                    timer.Dispose();
                } while (!isSuccess && !IsDisposed && !MarkPaidShowing);

                // While mark-paid is showing, this method leaves the outcome to that path and does
                // nothing more.
                if (!MarkPaidShowing)
                {
                    if (isSuccess)
                    {
                        ExecuteConfirmationCompleted();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(errorMessage))
                        {

                            // The three network-related messages get a prompt to check the
                            // connection in front of the original text.
                            if (errorMessage.Contains("Network subsystem is down"))
                            {
                                errorMessage = "Please check your internet connection\n" + errorMessage;
                            }  
                            else if (errorMessage.Contains("Error getting response stream"))
                            {
                                errorMessage = "Please check your internet connection\n" + errorMessage;
                            }
                            else if (errorMessage.Contains("A task was canceled"))
                            {
                                errorMessage = "Please check your internet connection\n" + errorMessage;
                            }

                            // Every error is both toasted and logged before being classified.
                            ToastPresenter?.Show(errorMessage);
                            Logger?.Error("Error while inquiry cyleTec Pay QRIS " + errorMessage);
                            // Only the exact text "QR Expired" leads to the expired state with the
                            // Refresh prompt; any other error opens a retry dialog.
                            if (errorMessage == "QR Expired")
                            {
                                Counter = 0;
                                TimeOutVisible = true;
                                WaitingStatusText = "The Current QR Code has expired. Please click Refresh button above to regenerate a new QR payment.";
                            }
                            else
                            {
                                TimeOutVisible = false;
                                ShowRetryDialog(errorMessage, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendEmailParameter p = new SendEmailParameter();
                p.Title = "Exception in Apps";
                p.Message = ex.ToString();
                await AppViewModel.SendEmailCore(p);
            }

        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// Builds the charge request from PaymentData, store settings and the current order, then
        /// calls the repository. Any exception becomes the Error of the returned result instead of
        /// propagating.
        /// </summary>
        public async Task<OvoQrisChargeResult> LoadQRCode(System.Threading.CancellationTokenSource token)
        {
            var payment = PaymentData;
            OvoQrisChargeResult result = new OvoQrisChargeResult();
            try
            {
                var PaymentRestRepository = Container.Current.Resolve<IPaymentRestRepository>();
                if (payment != null)
                {
                    var u = new OvoQrisParameter();
                    // Tid and Mid come from the first store merchant setting with PaymentGatewayId
                    // 10, for the register whose id string equals CommerceAppSettings.RegisterId.
                    // If no entry matches, the request is sent without them.
                    var storeMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 10);
                    if (storeMerchant != null&& storeMerchant.PropertiesModel is PosMerchantSettings)
                    {
                        var propModel = storeMerchant.PropertiesModel as PosMerchantSettings;
                        if (propModel.RegisterSettings != null && propModel.RegisterSettings.FirstOrDefault(o => o.RegisterId.ToString() == CommerceAppSettings.RegisterId) != null)
                        {
                            var registerSettings = propModel.RegisterSettings.FirstOrDefault(o => o.RegisterId.ToString() == CommerceAppSettings.RegisterId);
                            if (registerSettings != null)
                            {
                                u.Tid = registerSettings.Properties["QRIS_TID"] as string;
                                u.Mid = registerSettings.Properties["QRIS_MID"] as string;
                            }
                        }
                    }

                    // Convert.ToInt32 rounds fractional numeric amounts to the nearest integer,
                    // with ties going to the even number, instead of truncating.
                    u.Amount =Convert.ToInt32(payment.Amount);
                    // Local time as HHmmssfff, nine digits: 14:05:09.123 gives "140509123".
                    // TransactionDate is six digits: two-digit year, month and day.
                    var traceNo = DateTime.Now.ToString("HHmmssfff");
                    u.TraceNo = traceNo;
                    u.TransactionDate = DateTime.Now.ToString("yyMMdd");
                    u.AllowedSources = "110";
                    u.StoreId = payment.StoreId;
                    if (OrderViewModel.Order != null)
                    {
                        u.PosOrderId = OrderViewModel.Order.OrderId;
                    }
                    u.Channel = payment.Channel;
                    u.Currency = payment.Currency;
                    u.PaymentGatewayServiceId = payment.Id;
                    u.Description = AppViewModel.CommerceAppSettings.Store.Name;
                    // Guid.Parse throws if RegisterId is not a GUID. The catch below turns that
                    // into result.Error.
                    u.RegisterId = Guid.Parse(AppViewModel.CommerceAppSettings.RegisterId);
                    u.DeviceId = AppViewModel.CommerceAppSettings.RegisterDeviceId;
                    var paymentItems = new List<OvoQrisPaymentItem>();

                    // When the paid amount differs from the order total, one "Partial Payment"
                    // line carries the whole amount. For example, paying 50000 of an 80000 order
                    // gives a single item priced 50000. Otherwise each order line is sent as its
                    // own item.
                    if (u.Amount != OrderViewModel.TotalPrice)
                    {
                        OvoQrisPaymentItem item = new OvoQrisPaymentItem();
                        item.Id = "Partial payment";
                        item.Name = "Partial Payment";
                        item.Quantity = 1;
                        item.Price =u.Amount;
                        paymentItems.Add(item);
                    }
                    else
                    {
                        decimal nt_det_amount = 0;
                        foreach (var orderDetail in OrderViewModel.Items)
                        {
                            OvoQrisPaymentItem item = new OvoQrisPaymentItem();
                            item.Id = orderDetail.SKU;
                            item.Name = orderDetail.ProductGenericName;
                            item.Quantity = orderDetail.Quantity;
                            // Casting to int truncates, so a base price of 12500.75 is sent as
                            // 12500.
                            item.Price = (int)orderDetail.BasePrice.Value;

                            paymentItems.Add(item);
                            nt_det_amount += (item.Quantity * item.Price);
                        }
                    }
                    u.PaymentItems = paymentItems;
                    result = await PaymentRestRepository.GetOvoQrisChargeUrl(u, token);
                }
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Builds the status request entirely from ChargeResult, so a QR must have been loaded
        /// first. With no ChargeResult, the exception message ends up in Error and stops the
        /// polling loop.
        /// </summary>
        public async Task<OvoQrisInquryResult> Inquiry(System.Threading.CancellationTokenSource cts, int counter)
        {
            OvoQrisInquryResult result = new OvoQrisInquryResult();
            try
            {
                var PaymentRestRepository = Container.Current.Resolve<IPaymentRestRepository>();
                if (PaymentData != null)
                {
                    var response = new OvoQrisParameter();
                    response.RefNo = ChargeResult.RefNo;
                    response.TraceNo = ChargeResult.TraceNo;
                    response.TransactionDate = ChargeResult.TransactionDate;
                    response.Tid = ChargeResult.Tid;
                    response.Mid = ChargeResult.Mid;
                    response.Send = ChargeResult.Send;
                    response.Received = ChargeResult.Received;
                    response.StoreId = PaymentData.StoreId;
                    if (OrderViewModel.Order != null)
                    {
                        response.PosOrderId = OrderViewModel.Order.OrderId;
                    }
                    response.Amount = Convert.ToInt32(PaymentData.Amount);
                    response.Channel = PaymentData.Channel;
                    response.Currency = PaymentData.Currency;
                    response.PaymentGatewayServiceId = PaymentData.Id;
                    response.Description = AppViewModel.CommerceAppSettings.Store.Name;
                    // The charge's RefNo is sent both as RefNo and as AcquirementId.
                    response.AcquirementId = ChargeResult.RefNo;
                    response.Counter = counter;
                    var rResult = await PaymentRestRepository.GetOvoQrisInquiry(response, cts);
                    // PaymentDataModel is replaced only when the response carries one; otherwise
                    // the previous value stays.
                    if (rResult != null && rResult.PaymentDataModel != null)
                    {
                        PaymentDataModel = rResult.PaymentDataModel;
                    }
                    // The repository's result, which may be null, replaces the empty default;
                    // CheckInquiry treats null as "keep polling".
                    result = rResult;

                }
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Holds the payment data from the most recent inquiry response that included it.
        /// </summary>
        public PaymentDataModel PaymentDataModel { get; set; }
    }
}
