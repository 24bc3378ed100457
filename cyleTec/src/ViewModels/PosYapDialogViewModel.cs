/*
 * Drives a QR code payment dialog built on QRCodePaymentDialogViewModel. It fetches QR data from
 * the payment repository, shows it in the dialog and on the customer display, then polls an
 * inquiry call until payment is confirmed, an inquiry throws or the dialog is disposed. The
 * parameterless LoadQRCode runs the request under a 10 second timeout and passes good data to
 * ShowBarcode, which starts CheckInquiry. Each poll gets its own token source and timeout.
 * Failures go to ShowRetryDialog, with false as the second argument for QR loading errors and true
 * for inquiry errors.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using cyleTec.Common;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.ServiceImplementation;
using cyleTec.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Data is set when the inquiry call returns and ErrorMessage when it throws. Both stay null
    /// when PaymentData is null.
    /// </summary>
    public class YapInquiryData
    {
        public YapInquiryResponseModel Data { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class PosYapDialogViewModel : QRCodePaymentDialogViewModel<PaymentData>
    {
        /// <summary>
        /// Marks the payment authenticated, swaps the waiting panel for the success panel and
        /// closes. It is called only by CheckInquiry after a successful poll.
        /// </summary>
        public void ExecuteConfirmationCompleted()
        {
            this.IsAuthenticated = true;
            this.WaitingVisible = false;
            this.SuccessVisible = true;
            this.CloseButtonText = "Close";
            this.Close();
        }

        public override async void LoadQRCode()
        {
            // When PaymentData is null, nothing happens at all: no request is sent and no retry
            // dialog is shown.
            PaymentData tmp = this.PaymentData; ;

            YapStringBuilderResponseModel resp = null;
            try
            {
                if (tmp != null)
                {
                    // Data gets a fixed literal before the request. It is overwritten only when
                    // the response succeeds with non-empty data.
                    this.Data = "0002010102125404100002164076620009000916041650899900000002865204545453033605802ID5910demostore06015Sample Town XY610512760621801068929300704121263044458";
                    var cancellationToken = new CancellationTokenSource();

                    var tmr = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                    {
                        cancellationToken.Cancel();
                    }, TimeSpan.FromSeconds(10), cancellationToken);

                    // Awaits the overload below, which catches its own exceptions into the
                    // response's Error. A failed call therefore normally comes back as a response
                    // object rather than throwing.
                    resp = await this.LoadQRCode(cancellationToken);
                    tmr.Dispose();

                    if (resp != null)
                    {
                        if (resp.IsSuccess())
                        {
                            if (!String.IsNullOrEmpty(resp.Data))
                            {
                                this.Data = resp.Data;
                                this.OnPropertyChanged("ProsesBarcodeData");
                                this.ShowBarcode();
                            }
                            else
                            {
                                this.ShowRetryDialog("Response.Data is empty or null", false);
                            }
                        }
                        else
                        {
                            // A non-empty Error opens the retry dialog with empty text. A missing
                            // Error gets a descriptive message instead.
                            if (!String.IsNullOrEmpty(resp.Error))
                            {
                                this.ShowRetryDialog("", false);
                            }
                            else
                            {
                                this.ShowRetryDialog("Error response is empty or null", false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowRetryDialog(ex.Message, false);
            }
        }

        public void ShowBarcode()
        {
            // The barcode is shown with the waiting flag still on, while polling runs behind it.
            this.WaitingVisible = true;
            this.SuccessVisible = false;
            this.RetreivingVisible = false;
            this.BarcodeVisible = true;

            // The receipt model with the QR data attached goes to the customer display under
            // "YAP_REQUEST", but only when a display device exists. Polling starts either way.
            OrderReceiptModel root = this.OrderViewModel.GenerateOrderReceiptModel(null);
            root.YapData = this.Data;
            if (this.AppViewModel.CustomerDisplayDevice != null)
            {
                this.AppViewModel.UpdateCustomerDisplay(root, "YAP_REQUEST");
            }
            this.CheckInquiry();
        }
        /// <summary>
        /// Each pass creates a fresh token source, cancelled by a 10 second timeout callback, and
        /// awaits one inquiry. The loop ends on a successful response, on an exception message from
        /// Inquiry, or once the view model is disposed. An unsuccessful response without an error
        /// message repeats straight away, with no delay.
        /// </summary>
        public override async void CheckInquiry()
        {
            bool isSuccess = false;
            String errorMsg = "";
            do
            {
                CancellationTokenSource cancellationToken = new CancellationTokenSource();
                var tmr = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                {
                    cancellationToken.Cancel();
                }, TimeSpan.FromSeconds(10), cancellationToken);

                YapInquiryData inq = await this.Inquiry(cancellationToken);

                if (inq != null)
                {
                    if (inq.Data != null && inq.Data.IsSuccess())
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(inq.ErrorMessage))
                        {
                            errorMsg = inq.ErrorMessage;
                            break;
                        }
                    }
                }
                tmr.Dispose();
            }
            while (!isSuccess && !this.IsDisposed);

            // If the loop ends through disposal with no error message, neither branch acts and
            // nothing is shown.
            if (isSuccess)
            {
                this.ExecuteConfirmationCompleted();
            }
            else
            {
                if (!String.IsNullOrEmpty(errorMsg))
                {
                    this.ShowRetryDialog(errorMsg, true);
                }
            }
        }

        public async Task<cyleTec.DomainModels.Commerce.YapStringBuilderResponseModel> LoadQRCode(CancellationTokenSource token)
        {
            PaymentData tmp = this.PaymentData;

            // Starts from an empty response, so a null PaymentData or a caught exception still
            // returns an object. The exception case carries only Error.
            cyleTec.DomainModels.Commerce.YapStringBuilderResponseModel paymentResponse = new cyleTec.DomainModels.Commerce.YapStringBuilderResponseModel();

            try
            {
                var paymentRestRepository = Container.Current.Resolve<IPaymentRestRepository>();

                if (tmp != null)
                {
                    cyleTec.DomainModels.Commerce.OvoParameter ovoParams = new cyleTec.DomainModels.Commerce.OvoParameter();

                    ovoParams.OrderId = tmp.OrderId;
                    ovoParams.StoreId = tmp.StoreId;
                    ovoParams.Amount = tmp.Amount;
                    ovoParams.Channel = tmp.Channel;
                    ovoParams.Currency = tmp.Currency;
                    ovoParams.PaymentGatewayServiceId = tmp.Id;


                    paymentResponse = await paymentRestRepository.GetYapStringBuilder2(ovoParams, token);
                }
            }
            catch (Exception ex)
            {
                paymentResponse.Error = ex.Message;
            }

            return paymentResponse;
        }
        public PaymentDataModel PaymentDataModel { get; set; }
        /// <summary>
        /// Sends the PaymentData fields one by one to GetYapInquiry and stores each response's
        /// PaymentDataModel, replacing the previous poll's value. A null response throws when
        /// PaymentDataModel is read, and that message goes into ErrorMessage, which ends
        /// CheckInquiry's loop.
        /// </summary>
        public async Task<YapInquiryData> Inquiry(CancellationTokenSource token)
        {
            var tmp = this.PaymentData;
            YapInquiryData result = new YapInquiryData();
            try
            {
                var paymentRestRepository = Container.Current.Resolve<IPaymentRestRepository>();
                if (tmp != null)
                {
                    OvoParameter ovoParams = new OvoParameter();

                    ovoParams.OrderId = tmp.OrderId;
                    ovoParams.StoreId = tmp.StoreId;
                    ovoParams.Amount = tmp.Amount;
                    ovoParams.Channel = tmp.Channel;
                    ovoParams.Currency = tmp.Currency;
                    ovoParams.PaymentGatewayServiceId = tmp.Id;

                    var inquiryResponse = await paymentRestRepository.GetYapInquiry(tmp.OrderId, tmp.StoreId, tmp.Amount, tmp.Channel, tmp.Currency, tmp.Id, token);
                    PaymentDataModel = inquiryResponse.PaymentDataModel;
                    result.Data = inquiryResponse;
                }
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
            }

            return result;

        }
    }
}
