/*
 * Runs a QR-code payment dialog. LoadQRCode requests a charge through IPaymentRestRepository,
 * shows the returned URL as a barcode and on the customer display, and then CheckInquiry polls the
 * payment status. Polling stops when the payment succeeds, when an inquiry fails with an error,
 * when the view model is disposed or when MarkPaidShowing is set. ChargeResult keeps the charge so
 * every inquiry can send its DanaTransactionId, and PaymentDataModel, filled by the charge and
 * refreshed by inquiries, is what VoidDana cancels. Success closes the dialog through a Close
 * notification, and errors lead to retry dialogs, toasts, logging or an emailed exception report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Intersoft.Fensalix;
using System.Text;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using System.Threading;
using Intersoft.Fensalix.Services.Barcode;
using cyleTec.Converters;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using System.Threading.Tasks;
using cyleTec.DomainModels.Models;
using System.ComponentModel.DataAnnotations;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.DomainModels;

namespace cyleTec.ViewModels
{
    public class PosDanaDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {
        /// <summary>
        /// Holds the order id generated for the latest charge request and the amount as text; only
        /// order_id is read back, parsed into the request's OrderId.
        /// </summary>
        private  DanaResponseStringModel ResponseModel { get; set; }
        /// <summary>
        /// Sequence number sent with each status inquiry. Navigated resets it to 1, and
        /// CheckInquiry increments it each time an inquiry completes without the payment being
        /// done.
        /// </summary>
        public int Counter { get; set; }

        public string _totalMessage;
        /// <summary>
        /// Holds "TOTAL : " plus the formatted amount, set by LoadQRCode; the setter notifies only
        /// when the value changes.
        /// </summary>
        public string TotalMessage
        {
            get
            {
                return _totalMessage;
            }
            set
            {
                if (_totalMessage != value)
                {
                    _totalMessage = value;
                    OnPropertyChanged("TotalMessage");
                }
            }
        }
        /// <summary>
        /// Result of the last charge request. Inquiry reads its DanaTransactionId as AcquirementId,
        /// so LoadQRCode must have stored it before any inquiry runs.
        /// </summary>
        private  DanaChargeResult ChargeResult { get; set; }
        /// <summary>
        /// Asks before cancelling, and only the Yes entry closes. The choice is matched by
        /// comparing the localized text at the chosen index with the localized Yes string.
        /// </summary>
        public override async void ExecuteClose(object parameter)
        {
            var yes = "";
            var no = "";
            try
            {
                yes = this.Resources.GetString("Yes");
                no = this.Resources.GetString("No");
                var actions = new string[] { yes, no };
                this.MessagePresenter.Show("Are you sure want to cancel", this.Resources.GetString("Confirmation"), actions, resultIndex =>
                {
                    if (actions[resultIndex] == yes)
                    {
                        CloseDialog();
                   }
                });
            }
            catch (Exception ex)
            {
                // A failure while building or showing the prompt is emailed with the full
                // exception text, since an async void method has no caller to receive it.
                var sendEmailParameter = new SendEmailParameter()
                {
                    Title = "Exception in Apps",
                    Message = ex.ToString()
                };
                await AppViewModel.SendEmailCore(sendEmailParameter);
            }
        }

        /// <summary>
        /// Closes by raising a change notification named Close, the same signal the other dialogs
        /// in these view models use.
        /// </summary>
        public async void CloseDialog()
        {
            this.OnPropertyChanged("Close");
        }

        /// <summary>
        /// Switches to the success state and then closes; Close delays the actual closing, so the
        /// success state is set first.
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
            this.Counter = 1;
        }

        /// <summary>
        /// Schedules CloseDialog on the UI thread with a delay value of 1000 instead of raising
        /// Close directly.
        /// </summary>
        public override void Close()
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                CloseDialog();
            }, 1000);          
        }

        /// <summary>
        /// Holds the data used to void the payment. It is set from the charge result with its Id
        /// replaced by DanaTransactionId, then replaced whenever an inquiry returns a
        /// PaymentDataModel.
        /// </summary>
        public PaymentDataModel PaymentDataModel {get;set;}

        /// <summary>
        /// Voids using the current PaymentDataModel and a fresh GUID per call. Any exception yields
        /// an empty DanaInquryResult instead of propagating, so callers must inspect the result.
        /// </summary>
        public async Task<DanaInquryResult> VoidDana()
        {
            try
            {
               
                var guid = Guid.NewGuid();
                var result = await AppViewModel.VoidDana(PaymentDataModel, guid);
                return result;
            }
            catch (Exception)
            {
                
                return new DanaInquryResult();
            }
        }
        /// <summary>
        /// Requests the charge and decides what to show; nothing happens when PaymentData is null.
        /// </summary>
        public override async void LoadQRCode()
        {
            var config = this.PaymentData;
            try
            {
                if (config != null)
                {
                    // Initial barcode content, kept until a returned charge URL replaces it below.
                    Data = "0002010102125404100002164076620009000916041650899900000002865204545453033605802ID5910samplestor6015Example Town X610512760621801068929300704121263044458";

                    // The timeout cancels this source after 30 seconds so a pending charge request
                    // ends; the timer is disposed once the request returns.
                    var token = new CancellationTokenSource();

                    TimerToken timer = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                    {

                        token.Cancel();
                    }, TimeSpan.FromSeconds(30), token);
                    // The overload below catches exceptions inside its try block and returns their
                    // message in qrCodeResult.Error.
                    var qrCodeResult = await LoadQRCode(token);
                    this.ChargeResult = qrCodeResult;
                    timer.Dispose();
                    var converter = new CurrencyFormatConverter();
                    // Rounds the amount up before formatting, e.g. an Amount of 25000.4 is
                    // formatted as 25001.
                    TotalMessage = "TOTAL : " + converter.Convert(Math.Ceiling(this.PaymentData.Amount), false, false);
                    if (qrCodeResult != null)
                    {
                        // A URL means the charge was created. It becomes the barcode content,
                        // ProsesBarcodeData is raised and polling starts through ShowBarcode.
                        if (!string.IsNullOrEmpty(qrCodeResult.Url))
                        {
                            Data = qrCodeResult.Url;
                            this.OnPropertyChanged("ProsesBarcodeData");
                            this.ShowBarcode();
                        }
                        else
                        {
                            // Errors other than the cancellation text or a ConnectFailure open a
                            // retry dialog with an empty message. A missing error, a cancellation
                            // or a connect failure instead shows the internet-connection message.
                            if (!string.IsNullOrEmpty(qrCodeResult.Error) && qrCodeResult.Error != "A task was canceled." && (!qrCodeResult.Error.Contains("ConnectFailure")))
                            {
                                ShowRetryDialog("",false);
                            }
                            else
                            {
                                this.ShowRetryDialog("Unable to accept payment with DANA. Please check your Internet connection.", false);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions whose message mentions acquirementId are swallowed without a dialog;
                // all others show their message in a retry dialog.
                if (!ex.Message.Contains("acquirementId"))
                {
                    ShowRetryDialog(ex.Message, false);
                }
            }
        }

        /// <summary>
        /// Switches to the waiting-with-barcode state, mirrors the barcode data on the customer
        /// display only when one is connected, and starts polling.
        /// </summary>
        public void ShowBarcode()
        {
            WaitingVisible = true;
            SuccessVisible = false;
            RetreivingVisible = false;
            BarcodeVisible = true;

            var response = this.OrderViewModel.GenerateOrderReceiptModel();
            response.YapData = this.Data;
            if (AppViewModel.CustomerDisplayDevice != null)
            {
                AppViewModel.UpdateCustomerDisplay(response, "YAP_REQUEST");
            }

            // CheckInquiry is async void, so this starts the polling loop and returns without
            // waiting for it.
            this.CheckInquiry();
        }

        /// <summary>
        /// Each pass gives the inquiry a 10-second timeout and then waits 5 seconds. The loop
        /// condition is only checked after that wait, so a success is acted on at least 5 seconds
        /// after it arrives.
        /// </summary>
        public override async void  CheckInquiry()
        {
            try
            {
                bool isSuccess = false;
                var errorMessage = "";
                do
                {
                    var token = new CancellationTokenSource();
                    TimerToken status = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(10), token);
                    WaitingStatusText = "Checking payment status.";
                    var result = await Inquiry(token,this.Counter);
                    if (result!=null)
                    {
                        if (result.IsSuccess)
                        {
                            isSuccess = result.IsSuccess;
                        }
                        else
                        {
                            // The inquiry went through but the payment is not done yet. Counter
                            // advances so the next request carries the next number, e.g. 1, 2, 3
                            // over three pending passes.
                            if (result.IsInquirySuccess)
                            {
                                this.Counter++;
                            }
                            else
                            {
                                // A failed inquiry carrying an error ends polling. A failed one
                                // without an error, or a null result, simply waits and tries
                                // again.
                                if (!string.IsNullOrEmpty(result.Error))
                                {
                                    errorMessage = result.Error;
                                    break;
                                }
                            }
                        }
                      
                        
                    }
                  
                    WaitingStatusText = "Received response, still waiting for payment status. (5s)";
                    StartStatusTimer();
                    await Task.Delay(5000);
                    status.Dispose();
                } while (!isSuccess && !IsDisposed && !MarkPaidShowing);
                // When MarkPaidShowing stopped the loop, this method shows neither success nor an
                // error.
                if (MarkPaidShowing)
                {
                    return;
                }
                if (isSuccess)
                {
                    ExecuteConfirmationCompleted();
                }
                else
                {
                    // Only an error leads to a retry dialog; leaving the loop because the view
                    // model was disposed shows nothing.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        // Network and cancellation messages get a connection hint prepended before
                        // being toasted, logged and passed to the retry dialog.
                        if (errorMessage.Contains("Network subsystem is down") || errorMessage.Contains("Error getting response stream") || errorMessage.Contains("A task was canceled"))
                        {
                            errorMessage = "Please check your internet connection\n" + errorMessage;
                        }
                        if (this.ToastPresenter != null)
                        {
                            ToastPresenter.Show(errorMessage);
                        }
                        if (Logger != null)
                        {
                            Logger.Error("Error while inquiry dana " + errorMessage);
                        }
                        this.ShowRetryDialog(errorMessage, true);
                    }
                }
            }
            catch (Exception ex)
            {
                var sendEmailParameter = new SendEmailParameter()
                {
                    Title = "Exception in Apps",
                    Message = ex.ToString()
                };
                await AppViewModel.SendEmailCore(sendEmailParameter);
            }


        }
        /// <summary>
        /// Builds and sends the charge request with a new GUID as order id; PosOrderId is set only
        /// when an order exists. Exceptions are stored in result.Error, and the result is still
        /// returned.
        /// </summary>
        public async Task<DanaChargeResult> LoadQRCode(CancellationTokenSource  token)
        {
            var config = this.PaymentData;

            var result =  new DanaChargeResult();
            try
            {
                var azureService = Container.Current.Resolve<IPaymentRestRepository>();
                if (config != null)
                {
                    ResponseModel = new DanaResponseStringModel();
                    ResponseModel.order_id = System.Guid.NewGuid().ToString();
                    ResponseModel.gross_amount = config.Amount.ToString();

                    var paymentRequest = new DanaParameter();
                    if (OrderViewModel.Order != null)
                    {
                        paymentRequest.PosOrderId = OrderViewModel.Order.OrderId;
                    }
                    paymentRequest.OrderId = Guid.Parse(ResponseModel.order_id);
                    paymentRequest.StoreId = config.StoreId;
                    paymentRequest.Amount = config.Amount;
                    paymentRequest.Channel = config.Channel;
                    paymentRequest.Currency = config.Currency;
                    paymentRequest.PaymentGatewayServiceId = config.Id;
                    paymentRequest.Description = AppViewModel.CommerceAppSettings.Store.Name;
                    var paymentItems = new List<DanaPaymentItem>();

                    // When the amount differs from the order total, the request carries one
                    // Partial payment item priced at that amount; otherwise it lists every order
                    // item. Prices are cast to int, which drops fractions, e.g. 15000.75 becomes
                    // 15000.
                    if (paymentRequest.Amount != OrderViewModel.TotalPrice)
                    {
                        var xenditPaymentItem = new DanaPaymentItem();
                        xenditPaymentItem.Id = "Partial payment";
                        xenditPaymentItem.Name = "Partial Payment";
                        xenditPaymentItem.Quantity = 1;
                        xenditPaymentItem.Price = (int)paymentRequest.Amount;
                        paymentItems.Add(xenditPaymentItem);
                    }
                    else
                    {
                        foreach (var item in OrderViewModel.Items)
                        {
                            var xenditPaymentItem = new DanaPaymentItem();
                            xenditPaymentItem.Id = item.SKU;
                            xenditPaymentItem.Name = item.ProductGenericName;
                            xenditPaymentItem.Quantity = item.Quantity;
                            xenditPaymentItem.Price = (int)item.BasePrice;
                            paymentItems.Add(xenditPaymentItem);
                        }
                    }
                    paymentRequest.PaymentItems = paymentItems;
                    result = await azureService.GetDanaChargeUrl(paymentRequest, token);
                    this.PaymentDataModel = result.PaymentDataModel;
                    this.PaymentDataModel.Id = result.DanaTransactionId;

                }
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sends one status inquiry with ChargeResult's DanaTransactionId and the given counter,
        /// taking other fields from PaymentData. It returns an empty result when PaymentData is
        /// null, the repository's result (possibly null) otherwise, and a result carrying Error on
        /// exception.
        /// </summary>
        public async Task<DanaInquryResult> Inquiry(CancellationTokenSource cts,int counter)
        {
            
            var result = new DanaInquryResult();
            try
            {
                var azureService = Container.Current.Resolve<IPaymentRestRepository>();
                if (this.PaymentData != null)
                {
                    var inquiryRequest = new DanaParameter();
                    if (OrderViewModel.Order!=null)
                    {
                        inquiryRequest.PosOrderId = OrderViewModel.Order.OrderId;
                    }
                    inquiryRequest.StoreId = this.PaymentData.StoreId;
                    inquiryRequest.Amount = this.PaymentData.Amount;
                    inquiryRequest.Channel = this.PaymentData.Channel;
                    inquiryRequest.Currency = this.PaymentData.Currency;
                    inquiryRequest.PaymentGatewayServiceId = this.PaymentData.Id;
                    inquiryRequest.Description = AppViewModel.CommerceAppSettings.Store.Name;
                    inquiryRequest.AcquirementId = ChargeResult.DanaTransactionId;
                    inquiryRequest.Counter = counter;

                    var inquiryResult = await azureService.GetDanaInquiry(inquiryRequest, cts);

                    // A returned PaymentDataModel replaces the stored one so VoidDana uses the
                    // latest data.
                    if (inquiryResult != null && inquiryResult.PaymentDataModel != null)
                    {
                        this.PaymentDataModel = inquiryResult.PaymentDataModel;
                    }
                    result =  inquiryResult;
                }
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }
            return result;
        }
    }
}
