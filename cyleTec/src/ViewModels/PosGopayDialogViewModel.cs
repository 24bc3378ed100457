/*
 * Drives a QR-code payment dialog against a payment gateway reached through
 * IPaymentRestRepository. LoadQRCode builds a charge request from PaymentData and the order lines
 * and stores the returned ChargeResult. When a charge URL comes back, it shows the code and starts
 * CheckInquiry, which polls the inquiry endpoint until success, an error, disposal or a manual
 * check. ExecuteMarkPaid runs one inquiry on demand and sets MarkPaidShowing, which stops the poll
 * loop. Success in either path ends in ExecuteConfirmationCompleted, and closing an unpaid dialog
 * voids the charge first.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.Converters;
using cyleTec.Data.QueryParameter;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Managers;
using cyleTec.Models;
using cyleTec.ModelServices;
using Microsoft.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;

namespace cyleTec.ViewModels
{
    public class PosGopayDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {

     
        /// <summary>
        /// Public backing field for TotalMessage; writing it directly skips the change
        /// notification.
        /// </summary>
        public string _totalMessage;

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
        /// Only asks for confirmation. The dialog closes through CloseDialog when the chosen
        /// button's text equals the Yes text. Exceptions thrown while showing the prompt are mailed
        /// through SendEmailCore instead of surfacing.
        /// </summary>
        public async override void ExecuteClose(object parameter)
        {

           

            try
            {
                var buttonYes = Resources.GetString("Yes");

                var buttonNo = Resources.GetString("No");

                string[] buttons = new string[] { buttonYes, buttonNo };

                MessagePresenter.Show("Are you sure want to cancel", Resources.GetString("Confirmation"), buttons, (resultIndex) =>
                {
                    var resultButton = buttons[resultIndex];
                    if (resultButton == buttonYes)
                    {
                        CloseDialog();
                    }
                });
            }
            catch (Exception err)
            {
                var param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = err.ToString();
                await AppViewModel.SendEmailCore(param);
            }
        }

        #region Command
        /// <summary>
        /// Voids only when a charge was created (ChargeResult and ResponseModel both set) and the
        /// payment is not yet authenticated. The void's outcome is not checked, and the Close
        /// property notification is raised afterwards in every case.
        /// </summary>
        public async void CloseDialog()
        {
            if ((this.ChargeResult != null) && (this.ResponseModel != null))
            {
                if (!this.IsAuthenticated)
                {
                    await VoidGopay();
                }
            }

            OnPropertyChanged("Close");
        }

        /// <summary>
        /// IsAuthenticated is set before Close so that the deferred CloseDialog skips the void and
        /// the paid charge is kept.
        /// </summary>
        public void ExecuteConfirmationCompleted()
        {
            IsAuthenticated = true;
            WaitingVisible = false;
            SuccessVisible = true;
            CloseButtonText = "Close";
            Close();
        }

        public override void Close()
        {

            // CloseDialog is deferred to the UI thread with a delay argument of 1000 instead of
            // running inline.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                CloseDialog();
            }, 1000);

        }

        #endregion

        #region GoPay

        GopayChargeResult ChargeResult { get; set; }

        /// <summary>
        /// Does not throw: a failure in AppViewModel.VoidGoPay yields an empty GopayInquryResult.
        /// </summary>
        public async Task<GopayInquryResult> VoidGopay()
        {
            GopayInquryResult result;
            try
            {
                result = await AppViewModel.VoidGoPay(ResponseModel);
            }
            catch (Exception)
            {
                result = new GopayInquryResult();
            }

            return result;
        }

        /// <summary>
        /// Does nothing when PaymentData is null. The charge request gets 30 seconds: the timeout
        /// cancels the token that LoadQRCode(cts) passes to the repository.
        /// </summary>
        public override async void LoadQRCode()
        {
            var qrCodeData = PaymentData;
            GopayChargeResult result = null;

            try
            {

                if (qrCodeData != null)
                {
                    // Data holds this fixed string until a charge URL replaces it.
                    this.Data = "0002010102125404100002164076620009000916041650899900000002865204545453033605802ID5910samplemrch6015Sample CityXyz610512760621801068929300704121263044458";
                    CancellationTokenSource cts = new CancellationTokenSource();
                    TimerToken timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                    {
                        cts.Cancel();
                    }, TimeSpan.FromSeconds(30), cts);

                    result = await LoadQRCode(cts);

                    var formatter = new CurrencyFormatConverter();

                    // TotalMessage is set before the outcome is checked, so the total shows even
                    // when the charge fails.
                    TotalMessage = "TOTAL : " + formatter.Convert(PaymentData.Amount, false, false);

                    this.ChargeResult = result;

                    timer.Dispose();

                    // When LoadQRCode(cts) catches an exception, it still returns its own result
                    // object with Error set, so failures arrive here as an empty Url plus Error
                    // text. A URL shows the code. An error other than cancellation or a connection
                    // failure opens the retry dialog with no text. Everything else gets the
                    // connection message, including the 30-second timeout, whose error reads "A
                    // task was canceled."
                    if (result != null)
                    {
                        if (!string.IsNullOrEmpty(result.Url))
                        {
                            Data = result.Url;
                            OnPropertyChanged("ProsesBarcodeData");
                            ShowBarcode();
                        }
                        else if ((!string.IsNullOrEmpty(result.Error))
                            && (result.Error != "A task was canceled.")
                            && (!result.Error.Contains("ConnectFailure")))
                        {
                            ShowRetryDialog("", false);
                        }
                        else
                        {
                            ShowRetryDialog("Unable to accept payment with GO-PAY. Please check your Internet connection.", false);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ShowRetryDialog(err.Message, false);
            }



        }

        /// <summary>
        /// Switches the panels to the waiting-with-code state. When a customer display is attached,
        /// it sends the charge URL to it as YapData in a receipt model. It then starts polling.
        /// </summary>
        public void ShowBarcode()
        {
            WaitingVisible = true;
            SuccessVisible = false;
            RetreivingVisible = false;
            BarcodeVisible = true;

            var res = OrderViewModel.GenerateOrderReceiptModel(null);
            res.YapData = Data;

            if (AppViewModel.CustomerDisplayDevice != null)
            {
                AppViewModel.UpdateCustomerDisplay(res, "YAP_REQUEST");
            }

            CheckInquiry();

        }

        /// <summary>
        /// MarkPaidShowing blocks overlapping taps and also makes the CheckInquiry loop stop and
        /// return. One inquiry runs with a 10-second timeout, and only IsSuccess true completes the
        /// payment.
        /// </summary>
        public override async void ExecuteMarkPaid(object parameter)
        {
            if (MarkPaidShowing)
            {
                return;
            }

            MarkPaidShowing = true;

            try
            {
                bool isSuccess = false;
                string errorMessage = "";

                CancellationTokenSource cts = new CancellationTokenSource();

                TimerToken status = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                {
                    cts.Cancel();
                }, TimeSpan.FromSeconds(10), cts);

                GopayInquryResult result = await Inquiry(cts);

                if (result != null)
                {
                    if (result.IsSuccess == true)
                    {
                        isSuccess = result.IsSuccess;

                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(result.Error))
                        {
                            errorMessage = result.Error;
                        }

                    }
                }

                status.Dispose();

                if (isSuccess)
                {
                    ExecuteConfirmationCompleted();
                }
                else
                {
                    // A failed check resets the flag and restarts polling. An error message,
                    // if any, is shown.
                    MarkPaidShowing = false;
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        ToastPresenter.Show(errorMessage);
                    }
                    CheckInquiry();


                }


            }
            catch (Exception err)
            {
                MarkPaidShowing = false;
                ToastPresenter.Show(err.Message);
                CheckInquiry();

            }

        }

        /// <summary>
        /// Each pass creates a fresh token cancelled after 10 seconds and runs one inquiry. Unless
        /// that inquiry returned an error, the pass then waits 5000 ms before the loop test. A
        /// successful pass still waits those 5 seconds, so completion comes about 5 seconds after
        /// the payment is confirmed.
        /// </summary>
        public override async void CheckInquiry()
        {
            try
            {
                bool isSuccess = false;
                string errorMessage = "";

                do
                {
                    CancellationTokenSource cts = new CancellationTokenSource();

                    TimerToken status = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                    {
                        cts.Cancel();
                    }, TimeSpan.FromSeconds(10), cts);



                    WaitingStatusText = "Checking payment status.";

                    GopayInquryResult result = await Inquiry(cts);

                    if (result != null)
                    {
                        if (result.IsSuccess == true)
                        {
                            isSuccess = result.IsSuccess;
                        }
                        else
                        {
                            // A failure with no error text counts as still pending and polling
                            // continues. A failure with error text ends the loop at once.
                            if (!string.IsNullOrEmpty(result.Error))
                            {
                                errorMessage = result.Error;
                                break;
                            }

                        }
                    }

                    WaitingStatusText = "Received response, still waiting for payment status. (5s)";

                    StartStatusTimer();

                    // The loop repeats while the payment is unconfirmed, the view model is not
                    // disposed and no manual check is running. These flags are read only after
                    // this delay.
                    await Task.Delay(5000);

                    status.Dispose();
                } while ((isSuccess == false) && (!IsDisposed && !MarkPaidShowing));

                // A manual check started meanwhile now owns the outcome, so this loop leaves
                // without completing or retrying.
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

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        // Network-type errors, including the cancellation from the 10-second
                        // timeout, get a connectivity hint on a line of its own in front of the
                        // message.
                        if (
                            (errorMessage.Contains("Network subsystem is down"))
                            || (errorMessage.Contains("Error getting response stream"))
                            || (errorMessage.Contains("A task was canceled"))
                        )
                        {

                            errorMessage = "Please check your internet connection\n" + errorMessage;
                        }




                        if (ToastPresenter != null)
                        {
                            ToastPresenter.Show(errorMessage);
                        }

                        if (Logger != null)
                        {
                            Logger.Error("Error while inquiry gopay " + errorMessage);
                        }
                        // After an error, polling starts again from scratch on the UI thread with
                        // a delay argument of 2000, unless the view model has been disposed by
                        // then. When the loop ended through disposal with no error, nothing
                        // further happens.
                        ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                        {
                            if (!IsDisposed)
                            {
                                CheckInquiry();
                            }
                        }, 2000);



                    }
                }



            }
            catch (Exception err)
            {
                // Unexpected exceptions end polling and are mailed through SendEmailCore instead
                // of being rethrown.
                var param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = err.ToString();
                await AppViewModel.SendEmailCore(param);
            }



        }

        GoPayResponseStringModel ResponseModel { get; set; }

        /// <summary>
        /// Builds the charge request. A new GUID becomes both ResponseModel.order_id and
        /// param.OrderId, and CloseDialog requires ResponseModel before it voids. Exceptions,
        /// including cancellation of the token, are caught and their message is stored in
        /// result.Error.
        /// </summary>
        public async Task<GopayChargeResult> LoadQRCode(CancellationTokenSource token)
        {
            var current = PaymentData;
            GopayChargeResult result = new GopayChargeResult();

            try
            {

                var paymentRepo = Container.Current.Resolve<IPaymentRestRepository>();

                if (current != null)
                {
                    ResponseModel = new GoPayResponseStringModel();
                    ResponseModel.order_id = System.Guid.NewGuid().ToString();
                    ResponseModel.gross_amount = current.Amount.ToString();

                    var param = new GoPayParameter();

                    if (OrderViewModel.Order != null)
                        param.PosOrderId = OrderViewModel.Order.OrderId;

                    param.OrderId = Guid.Parse(ResponseModel.order_id);

                    param.StoreId = current.StoreId;

                    param.Amount = current.Amount;

                    param.Channel = current.Channel;

                    param.Currency = current.Currency;

                    param.PaymentGatewayServiceId = current.Id;

                        var items = new List<GopayPaymentItem>();

                        // When the paid amount differs from the order total, the partial payment
                        // is sent as one item priced at the amount truncated to int. For example,
                        // paying 7500.75 of a 20000 order sends one item at 7500.
                        if (param.Amount != this.OrderViewModel.TotalPrice)
                        {
                            var item = new GopayPaymentItem()
                            {
                                Id = "Partial payment",
                                Name = "Partial Payment",
                                Quantity = 1,
                                Price = (int)param.Amount,
                            };

                            items.Add(item);
                        }
                        else
                        {
                            // Otherwise each order line becomes an item with its base price
                            // truncated to int, and total adds up quantity times that truncated
                            // price.
                            decimal total = 0;
                            foreach (var i in this.OrderViewModel.Items)
                            {
                                var item = new GopayPaymentItem()
                                {
                                    Id = i.SKU,
                                    Name = i.ProductGenericName,
                                    Quantity = i.Quantity,
                                    Price = (int)i.BasePrice.Value,

                                };

                                items.Add(item);

                                total += item.Quantity * item.Price;
                            }

                            // A balancing Others item takes up any gap. Lines of 2 × 5000 against
                            // an amount of 10500 give a total of 10000 and an Others item of 500.
                            // Against an amount of 9000, the same lines give an Others item of
                            // −1000. Math.Round uses banker's rounding by default, so a gap of 0.5
                            // becomes 0.
                            if (total != param.Amount)
                            {
                                var item = new GopayPaymentItem()
                                {
                                    Id = "Others",
                                    Name = "Others",
                                    Quantity = 1,
                                    Price = Convert.ToInt32(Math.Round(param.Amount - total)),
                                };
                                items.Add(item);
                            }
                        }

                        param.PaymentItems = items;





                    result = await paymentRepo.GetGoPayChargeUrl(param, token);

                    PaymentDataModel = result.PaymentDataModel;

                    // Copies the gateway's transaction id into PaymentDataModel.Id.
                    PaymentDataModel.Id = result.GoPayTransactionId;
                }



            }
            catch (Exception err)
            {
                result.Error = err.Message;
            }


            return result;
        }

        public PaymentDataModel PaymentDataModel { get; set; }

        /// <summary>
        /// Checks the payment state of the charge created by LoadQRCode. OrderId is parsed from
        /// ChargeResult.GoPayTransactionId, so a missing charge or a non-GUID id fails here and
        /// comes back as result.Error, as does a cancelled token. With PaymentData null, the empty
        /// result is returned, and the poll loop treats it as still pending.
        /// </summary>
        public async Task<GopayInquryResult> Inquiry(CancellationTokenSource cts)
        {
            GopayInquryResult result = new GopayInquryResult();

            try
            {

                var paymentRepo = Container.Current.Resolve<IPaymentRestRepository>();

                if (PaymentData != null)
                {
                    var param = new GoPayParameter();

                    if (OrderViewModel.Order != null)
                        param.PosOrderId = OrderViewModel.Order.OrderId;

                    param.OrderId = Guid.Parse(ChargeResult.GoPayTransactionId);

                    param.StoreId = this.PaymentData.StoreId;

                    param.Amount = PaymentData.Amount;

                    param.Channel = PaymentData.Channel;

                    param.Currency = PaymentData.Currency;

                    param.PaymentGatewayServiceId = PaymentData.Id;

                    result = await paymentRepo.GetGoPayInquiry(param, cts);

                    // Each inquiry replaces PaymentDataModel with the model from the latest reply.
                    PaymentDataModel = result.PaymentDataModel;
                }

            }
            catch (Exception err)
            {
                result.Error = err.Message;
            }


            return result;
        }

        #endregion


    }
}
