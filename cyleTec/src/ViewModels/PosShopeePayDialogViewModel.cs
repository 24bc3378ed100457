/*
 * Runs a QR payment dialog for a ShopeePay charge on QRCodePaymentDialogViewModel. LoadQRCode
 * requests a charge URL within 30 seconds, keeps the result in ChargeResult and PaymentDataModel,
 * sets TotalMessage and, on success, shows the code and starts CheckInquiry. CheckInquiry polls
 * Inquiry every 5 seconds, passing Counter. It stops when the payment succeeds, the dialog is
 * disposed, MarkPaidShowing is set or an error comes back, and then either completes or shows a
 * retry dialog. Closing raises a "Close" property change; if a charge exists and is not
 * authenticated, a void through the app view model is requested first.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Converters;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class PosShopeePayDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {
        /// <summary>
        /// Sequence number sent with each inquiry. Navigation resets it to 1, and it advances only
        /// when an inquiry succeeds without the payment being complete.
        /// </summary>
        public int Counter { get; set; }

        public string _totalMessage;
        public string TotalMessage
        {
            get
            {
                return _totalMessage;
            }
            set
            {
                if(_totalMessage != value)
                {
                    _totalMessage = value;
                    OnPropertyChanged("TotalMessage");
                }
            }
        }
        /// <summary>
        /// Only the localized Yes answer goes on to CloseDialog, which may void the charge. An
        /// exception raised while showing the prompt is mailed, not rethrown.
        /// </summary>
        public override async void ExecuteClose(object parameter)
        {
            try
            {
                string strNo = this.Resources.GetString("No");
                string strYes = this.Resources.GetString("Yes");
                var actions = new[] { strYes, strNo };
                MessagePresenter.Show("Are you sure want to cancel", this.Resources.GetString("Confirmation"), actions, (resultIndex) =>
                {
                    if (actions[resultIndex] == strYes)
                    {
                        CloseDialog();
                    }
                });
            }
            catch (Exception ex)
            {
                var param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = ex.ToString();
                await AppViewModel.SendEmailCore(param);
            }
        }



        public void CloseDialog()
        {
            // The void runs only when a charge was requested (ChargeResult and ResponseModel are
            // set) and payment was not confirmed. It is not awaited, so Close is raised at once.
            if (ChargeResult != null && ResponseModel != null && !IsAuthenticated)
            {
                VoidShopeePay();
            }
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// IsAuthenticated is set before Close so the delayed CloseDialog skips the void.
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
            // Every navigation starts inquiries again from counter 1.
            Counter = 1;
        }

        /// <summary>
        /// CloseDialog runs 1000 ms later on the UI thread.
        /// </summary>
        public override void Close()
        {
            ViewService.RunOnUIThread(() =>
            {
                CloseDialog();

            }, 1000);
        }


        ShopeePayChargeResult ChargeResult { get; set; }


        /// <summary>
        /// Sends the current PaymentDataModel, which LoadQRCode and Inquiry keep updated. Any
        /// exception is swallowed and an empty result is returned.
        /// </summary>
        public async Task<ShopeePayInquryResult> VoidShopeePay()
        {
            try
            {
                return await this.AppViewModel.VoidShopeePay(PaymentDataModel);
            }
            catch (Exception)
            {

                return new ShopeePayInquryResult();
            }
            
        }

        public override async void LoadQRCode()
        {
            PaymentData paymentData = this.PaymentData;
            ShopeePayChargeResult content = null;
            try
            {
                if (paymentData != null)
                {
                    // The initial QR payload is assigned before the request and is replaced by
                    // content.Url only when the charge returns one.
                    Data = "0002010102125404100002164076620009000916041650899900000002865204545453033605802ID5910samplemart6015Sample Town XY610512760621801068929300704121263044458";
                    CancellationTokenSource token = new CancellationTokenSource();
                    TimerToken timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(30), token);
                    content = await LoadQRCode(token);
                    ChargeResult = content;
                    timer.Dispose();
                    // TotalMessage is set once the request finishes, whatever the outcome, with
                    // the amount formatted by CurrencyFormatConverter.
                    var curConverter = new CurrencyFormatConverter();
                    TotalMessage = "TOTAL : " + curConverter.Convert(PaymentData.Amount);
                    if (content != null)
                    {
                        // A URL shows the code. A specific error is passed to the retry dialog as
                        // it is. A cancellation, a ConnectFailure or a result with neither URL nor
                        // error falls to the connection message.
                        if (!string.IsNullOrEmpty(content.Url))
                        {

                            Data = content.Url;

                            this.OnPropertyChanged("ProsesBarcodeData");
                            ShowBarcode();

                        }
                        else if (!string.IsNullOrEmpty(content.Error) && content.Error != "A task was canceled." && !content.Error.Contains("ConnectFailure"))
                        {
                            ShowRetryDialog(content.Error, false);
                        }
                        else
                        {
                            ShowRetryDialog("Unable to accept payment with cyleTec Pay QRIS. Please check your Internet connection.", false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions whose message mentions acquirementId are dropped without showing a
                // retry dialog.
                if(!ex.Message.Contains("acquirementId"))
                {
                    ShowRetryDialog(ex.Message, false);
                }
                
            }
        }


        /// <summary>
        /// Switches the visibility flags to the barcode view and sends the receipt with the QR data
        /// to an attached customer display. Then it starts polling.
        /// </summary>
        public void ShowBarcode()
        {
            WaitingVisible = true;
            SuccessVisible = false;
            RetreivingVisible = false;
            BarcodeVisible = true;
            var orderModel = this.OrderViewModel.GenerateOrderReceiptModel();
            orderModel.YapData = this.Data;
            if (this.AppViewModel.CustomerDisplayDevice != null)
            {
                this.AppViewModel.UpdateCustomerDisplay(orderModel, "YAP_REQUEST");
            }
            CheckInquiry();
        }


        /// <summary>
        /// Each pass creates a 30-second token, runs an inquiry, then waits a fixed 5 seconds
        /// before the next check, even after success. IsSuccess ends the loop. IsInquirySuccess
        /// without IsSuccess advances Counter. A non-empty error breaks out at once. Any other
        /// result, including null, waits and retries with the same counter.
        /// </summary>
        public override async void CheckInquiry()
        {
            try
            {
                bool isSuccess = false;
                string errorMessage = "";
                do
                {
                    CancellationTokenSource token = new CancellationTokenSource();
                    TimerToken status = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(30), token);
                    WaitingStatusText = "Checking payment status.";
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
                            // The break skips the status text, the 5-second delay and
                            // status.Dispose for that pass.
                            break;
                        }
                    }
                    WaitingStatusText = "Received response, still waiting for payment status. (5s)";
                    StartStatusTimer();
                    await Task.Delay(5000);
                    status.Dispose();
                }
                while (!isSuccess && !IsDisposed && !MarkPaidShowing);
                if(MarkPaidShowing)
                {
                    return;
                }
                if (isSuccess)
                {
                    ExecuteConfirmationCompleted();
                }
                else if (!string.IsNullOrEmpty(errorMessage))
                {
                    // Timeout and network errors get an internet-connection hint in front, as in
                    // "Please check your internet connection\nA task was canceled".
                    if(errorMessage.Contains("Network subsystem is down") || errorMessage.Contains("Error getting response stream") || errorMessage.Contains("A task was canceled"))
                    {
                        errorMessage = "Please check your internet connection\n" + errorMessage;
                    }
                    
                    if (this.ToastPresenter != null)
                    {
                        this.ToastPresenter.Show(errorMessage);
                    }
                    if (this.Logger != null)
                    {
                        this.Logger.Error("Error while inquiry cyleTec Pay QRIS " + errorMessage);
                    }
                    // An error ends polling here, and control passes to the retry dialog with its
                    // second argument set to true.
                    ShowRetryDialog(errorMessage, true);
                }
            }
            catch (Exception ex)
            {
                // Unexpected failures are mailed through SendEmailCore, and polling is not
                // resumed.
                var param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = ex.ToString();
                await AppViewModel.SendEmailCore(param);
            }
        }

        /// <summary>
        /// A new one is created for each charge. Its presence is one of the conditions CloseDialog
        /// checks before voiding.
        /// </summary>
        ShopeePayResponseStringModel ResponseModel { get; set; }
        
        public async Task<ShopeePayChargeResult> LoadQRCode(CancellationTokenSource token)
        {
            PaymentData paymentData = this.PaymentData;
            ShopeePayChargeResult result = new ShopeePayChargeResult();
            try
            {
                var paymentService = Container.Current.Resolve<IPaymentRestRepository>();
                if (paymentData != null)
                {
                    ResponseModel = new ShopeePayResponseStringModel();
                    ResponseModel.order_id = Guid.NewGuid().ToString();
                    ResponseModel.gross_amount = paymentData.Amount.ToString();
                    ShopeePayParameter parameter = new ShopeePayParameter();

                    parameter.OrderId = Guid.Parse(ResponseModel.order_id);
                    parameter.StoreId = paymentData.StoreId;
                    // PosOrderId is sent only when the order view model already holds an Order.
                    if(this.OrderViewModel.Order != null)
                    {
                        parameter.PosOrderId = this.OrderViewModel.Order.OrderId;
                    }
                    parameter.Amount = paymentData.Amount;
                    parameter.Channel = paymentData.Channel;
                    parameter.Currency = paymentData.Currency;
                    parameter.PaymentGatewayServiceId = paymentData.Id;
                    parameter.Description = this.AppViewModel.CommerceAppSettings.Store.Name;
                    // Guid.Parse throws on a missing or malformed RegisterId, and the catch below
                    // turns that into Error.
                    parameter.RegisterId = Guid.Parse(this.AppViewModel.CommerceAppSettings.RegisterId);
                    parameter.DeviceId = this.AppViewModel.CommerceAppSettings.RegisterDeviceId;
                    var paymentItems = new System.Collections.Generic.List<ShopeePayPaymentItem>();
                    // If the amount differs from the order total, a single partial-payment line
                    // carries the whole amount, truncated to int.
                    if (parameter.Amount != this.OrderViewModel.TotalPrice)
                    {
                        ShopeePayPaymentItem item = new ShopeePayPaymentItem();
                        item.Id = "Partial payment";
                        item.Name = "Partial Payment";
                        item.Quantity = 1;
                        item.Price = (int)(parameter.Amount);
                        paymentItems.Add(item);
                    }
                    else
                    {
                        // Items are listed with int-truncated base prices, and no balancing line
                        // is added on this path.
                        decimal totalPrice = 0;
                        foreach (var orderDetail in this.OrderViewModel.Items)
                        {
                            ShopeePayPaymentItem item = new ShopeePayPaymentItem();
                            item.Id = orderDetail.SKU;
                            item.Name = orderDetail.ProductGenericName;
                            item.Quantity = orderDetail.Quantity;
                            item.Price = (int)orderDetail.BasePrice.Value;
                            paymentItems.Add(item);
                            totalPrice += item.Quantity * item.Price;
                        }
                    }
                    parameter.PaymentItems = paymentItems;

                    result = await paymentService.GetShopeePayChargeUrl(parameter, token);
                    // PaymentDataModel is replaced by the charge's model, and its Id is set to the
                    // transaction id when one is returned; VoidShopeePay later sends this model.
                    // If a transaction id comes back without a PaymentDataModel, setting Id throws
                    // and the returned result gets Error.
                    this.PaymentDataModel = result.PaymentDataModel;
                    if(result.ShopeePayTransactionId != null)
                    {
                        this.PaymentDataModel.Id = result.ShopeePayTransactionId;
                    }
                }
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }
            

            return result;
        }




        public PaymentDataModel PaymentDataModel { get; set; }

        /// <summary>
        /// Sends Counter together with ChargeResult's transaction id. A null ChargeResult throws
        /// inside the try and is returned as Error.
        /// </summary>
        public async Task<ShopeePayInquryResult> Inquiry(CancellationTokenSource cts, int counter)
        {
            ShopeePayInquryResult result = new ShopeePayInquryResult();
            try
            {
                var paymentService = Container.Current.Resolve<IPaymentRestRepository>();
                if (this.PaymentData != null)
                {
                    ShopeePayParameter parameter = new ShopeePayParameter();
                    parameter.StoreId = this.PaymentData.StoreId;
                    if (this.OrderViewModel.Order != null)
                    {
                        parameter.PosOrderId = this.OrderViewModel.Order.OrderId ;
                    }
                    parameter.Amount = this.PaymentData.Amount;
                    parameter.Channel = this.PaymentData.Channel;
                    parameter.Currency = this.PaymentData.Currency;
                    parameter.PaymentGatewayServiceId = this.PaymentData.Id;
                    parameter.Description = this.AppViewModel.CommerceAppSettings.Store.Name;
                    parameter.AcquirementId = ChargeResult.ShopeePayTransactionId;
                    parameter.Counter = counter;

                    var inquiryResult = await paymentService.GetShopeePayInquiry(parameter, cts);
                    // PaymentDataModel is replaced only when the response carries one, so
                    // otherwise the model from the charge stays in place.
                    if (inquiryResult != null && inquiryResult.PaymentDataModel != null)
                    {
                        this.PaymentDataModel = inquiryResult.PaymentDataModel;
                    }
                    // A null inquiryResult is returned as null. CheckInquiry treats that as
                    // neither success nor error and polls again after its delay.
                    result = inquiryResult;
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
