/*
 * Runs a QR payment dialog for a LinkAja charge on top of QRCodePaymentDialogViewModel. LoadQRCode
 * builds a charge request from PaymentData and the order's items and waits up to 30 seconds for a
 * charge URL. It stores the result in ChargeResult and, on success, shows the URL as the QR data
 * and starts CheckInquiry. CheckInquiry polls Inquiry with ChargeResult's transaction id until the
 * payment succeeds, the dialog is disposed or an error comes back; after an error it reports it
 * and restarts itself 2 seconds later. On success the dialog is marked authenticated and a "Close"
 * property change is raised after a 1 second delay.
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
    public class PosLinkAjaDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {
        /// <summary>
        /// Asks for confirmation, and only the localized Yes answer leads to CloseDialog. An
        /// exception thrown while showing the prompt is mailed through SendEmailCore rather than
        /// rethrown.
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



        /// <summary>
        /// Only raises the Close notification. Nothing is done to a charge that is still pending.
        /// </summary>
        public async void CloseDialog()
        {
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// CheckInquiry calls this on success. It sets the base-class flags for the success view
        /// before scheduling the close.
        /// </summary>
        public void ExecuteConfirmationCompleted()
        {
            IsAuthenticated = true;
            WaitingVisible = false;
            SuccessVisible = true;
            CloseButtonText = "Close";
            Close();
        }

        /// <summary>
        /// Runs CloseDialog on the UI thread after 1000 ms, so the success state stays on screen
        /// for about a second before Close is raised.
        /// </summary>
        public override void Close()
        {
            ViewService.RunOnUIThread(() =>
            {
                CloseDialog();

            }, 1000);
        }


        /// <summary>
        /// LoadQRCode sets this, and Inquiry reads its LinkAjaTransactionId. Polling therefore
        /// depends on a charge result being present.
        /// </summary>
        LinkAjaChargeResult ChargeResult { get; set; }


        public override async void LoadQRCode()
        {
            PaymentData paymentData = this.PaymentData;
            LinkAjaChargeResult content = null;
            try
            {
                if (paymentData != null)
                {
                    // The initial QR payload is assigned before the request. It is replaced by
                    // content.Url when the charge returns one, and left as is otherwise.
                    Data = "0002010102125404100002164076620009000916041650899900000002865204545453033605802ID5910samplemart6015Sample Town XY610512760621801068929300704121263044458";
                    CancellationTokenSource token = new CancellationTokenSource();
                    // The timer cancels the token after 30 seconds. Disposing it after the await
                    // stops it when the request returns first. The inner overload catches its own
                    // exceptions and reports them through Error.
                    TimerToken timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(30), token);
                    content = await LoadQRCode(token);
                    ChargeResult = content;
                    timer.Dispose();

                    if (content != null)
                    {
                        // There are three outcomes. A URL shows the code. A non-empty error that
                        // is neither a cancellation nor a ConnectFailure gives a retry dialog with
                        // an empty message. Anything else gives the internet-connection message;
                        // for example, the 30 s timeout yields "A task was canceled." and lands in
                        // the last branch.
                        if (!string.IsNullOrEmpty(content.Url))
                        {

                            Data = content.Url;

                            // Raised by name so bindings to ProsesBarcodeData refresh after Data
                            // changes.
                            this.OnPropertyChanged("ProsesBarcodeData");
                            ShowBarcode();

                        }
                        else if (!string.IsNullOrEmpty(content.Error) && content.Error != "A task was canceled." && !content.Error.Contains("ConnectFailure"))
                        {
                            ShowRetryDialog("", false);
                        }
                        else
                        {
                            ShowRetryDialog("Unable to accept payment with Link Aja. Please check your Internet connection.", false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ShowRetryDialog(ex.Message, false);
            }
        }


        /// <summary>
        /// Switches the base-class visibility flags to the barcode view. When a customer display is
        /// attached, it pushes the order receipt with the QR data tagged "YAP_REQUEST". Then it
        /// starts polling.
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
        /// Each pass creates its own token, cancelled after 20 s. The loop ends on success, on
        /// disposal, or on the first non-empty error. A result that is neither success nor error
        /// starts the next request at once, with no delay in between.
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
                    TimerToken timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(20), token);
                    var content = await Inquiry(token);
                    if (content != null)
                    {
                        if (content.IsSuccess)
                        {
                            isSuccess = content.IsSuccess;
                        }
                        else if (!string.IsNullOrEmpty(content.Error))
                        {
                            errorMessage = content.Error;
                            break;
                        }
                    }

                    timer.Dispose();
                }
                while (!isSuccess && !IsDisposed);

                // If the loop ended because of disposal with no success and no error, neither
                // branch runs and polling stops.
                if (isSuccess)
                {
                    ExecuteConfirmationCompleted();
                }
                else if (!string.IsNullOrEmpty(errorMessage))
                {
                    // Timeout and network failures get a hint in front. For example, "A task was
                    // canceled" becomes "Please check your internet connection\nA task was
                    // canceled".
                    if (errorMessage.Contains("Network subsystem is down") || errorMessage.Contains("Error getting response stream") || errorMessage.Contains("A task was canceled"))
                    {
                        errorMessage = "Please check your internet connection\n" + errorMessage;
                    }
                    // A "Payment not found" error is neither shown nor logged, but it still
                    // reaches the restart below, so an unpaid charge keeps being polled quietly.
                    if (!errorMessage.Contains("Payment not found"))
                    {
                        if (this.ToastPresenter != null)
                        {
                            this.ToastPresenter.Show(errorMessage);
                        }
                        if (this.Logger != null)
                        {
                            this.Logger.Error("Error while inquiry LinkAja " + errorMessage);
                        }
                    }
                    // Polling restarts after 2000 ms through a fresh call. IsDisposed is checked
                    // at that moment, so a dialog that has closed stops polling.
                    ViewService.RunOnUIThread(() =>
                    {
                        if (!IsDisposed)
                        {
                            CheckInquiry();
                        }

                    }, 2000);

                }
            }
            catch (Exception ex)
            {
                // Unexpected failures are mailed, and polling is not restarted from this path.
                var param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = ex.ToString();
                await AppViewModel.SendEmailCore(param);
            }
        }

        /// <summary>
        /// LoadQRCode builds a new one for each charge, filling only order_id and gross_amount.
        /// </summary>
        LinkAjaResponseStringModel ResponseModel { get; set; }

        public async Task<LinkAjaChargeResult> LoadQRCode(CancellationTokenSource token)
        {
            PaymentData paymentData = this.PaymentData;
            LinkAjaChargeResult result = new LinkAjaChargeResult();
            try
            {
                var paymentService = Container.Current.Resolve<IPaymentRestRepository>();
                if (paymentData != null)
                {
                    ResponseModel = new LinkAjaResponseStringModel();
                    // Each charge gets a new Guid. The same value goes into ResponseModel and,
                    // parsed back, into parameter.OrderId.
                    ResponseModel.order_id = Guid.NewGuid().ToString();
                    ResponseModel.gross_amount = paymentData.Amount.ToString();
                    LinkAjaParameter parameter = new LinkAjaParameter();
                    parameter.OrderId = Guid.Parse(ResponseModel.order_id);
                    parameter.StoreId = paymentData.StoreId;
                    parameter.Amount = paymentData.Amount;
                    parameter.Channel = paymentData.Channel;
                    parameter.Currency = paymentData.Currency;
                    parameter.PaymentGatewayServiceId = paymentData.Id;

                    var paymentItems = new System.Collections.Generic.List<LinkAjaPaymentItem>();
                    // If the amount differs from the order total, as in a partial payment, a
                    // single line carries the whole amount. Otherwise the order's items are
                    // listed.
                    if (parameter.Amount != this.OrderViewModel.TotalPrice)
                    {
                        LinkAjaPaymentItem item = new LinkAjaPaymentItem();
                        item.Id = "Partial payment";
                        item.Name = "Partial Payment";
                        item.Quantity = 1;
                        // The int cast drops the fraction, so 15000.75 is sent as 15000.
                        item.Price = (int)parameter.Amount;
                        paymentItems.Add(item);
                    }
                    else
                    {
                        decimal totalPrice = 0;
                        foreach (var orderDetail in this.OrderViewModel.Items)
                        {
                            LinkAjaPaymentItem item = new LinkAjaPaymentItem();
                            item.Id = orderDetail.SKU;
                            item.Name = orderDetail.ProductGenericName;
                            item.Quantity = orderDetail.Quantity;
                            // BasePrice is read through .Value. A null price throws, and the catch
                            // below returns that exception's message as Error.
                            item.Price = (int)orderDetail.BasePrice.Value;
                            paymentItems.Add(item);
                            totalPrice += item.Quantity * item.Price;
                        }
                        // A balancing "Others" line makes the item prices add up to the amount.
                        // For example, items totalling 48000 against an amount of 50000 add Others
                        // at 2000; a larger item sum gives a negative price.
                        if (totalPrice != parameter.Amount)
                        {
                            LinkAjaPaymentItem item = new LinkAjaPaymentItem();
                            item.Id = "Others";
                            item.Name = "Others";
                            item.Quantity = 1;
                            item.Price = (int)(parameter.Amount - totalPrice);
                            paymentItems.Add(item);
                        }
                    }
                    parameter.PaymentItems = paymentItems;

                    result = await paymentService.GetLinkAjaChargeUrl(parameter, token);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a cancelled request, is returned as Error on the result
                // instead of being thrown.
                result.Error = ex.Message;
            }


            return result;
        }




        public PaymentDataModel PaymentDataModel { get; set; }

        /// <summary>
        /// Queries the payment state of ChargeResult's transaction. If ChargeResult is null, the
        /// exception is raised inside the try and returned as Error.
        /// </summary>
        public async Task<LinkAjaInquryResult> Inquiry(CancellationTokenSource cts)
        {
            LinkAjaInquryResult result = new LinkAjaInquryResult();
            try
            {
                var paymentService = Container.Current.Resolve<IPaymentRestRepository>();
                if (this.PaymentData != null)
                {

                    LinkAjaParameter parameter = new LinkAjaParameter();
                    parameter.AcquirementId = ChargeResult.LinkAjaTransactionId;
                    parameter.StoreId = this.PaymentData.StoreId;
                    parameter.Amount = this.PaymentData.Amount;
                    parameter.Channel = this.PaymentData.Channel;
                    parameter.Currency = this.PaymentData.Currency;
                    parameter.PaymentGatewayServiceId = this.PaymentData.Id;

                    // A null inquiry result throws on the next line and comes back as Error.
                    // CheckInquiry then stops its loop and retries after 2 s.
                    var inquiryResult = await paymentService.GetLinkAjaInquiry(parameter, cts);
                    PaymentDataModel = inquiryResult.PaymentDataModel;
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
