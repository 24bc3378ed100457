/*
 * Runs one OVO charge for the dialog and, when it fails, a delayed reversal. Navigated takes the
 * incoming PaymentData and starts Charge, which wraps ChargeOvo in a 75-second cancel timer;
 * ChargeOvo fetches a reference and batch number for the store, builds ChargeParameter, records
 * the phone, invoice and reference as JSON in ReversePaymentDataModel, and then sends the charge.
 * After a failed charge whose response has no Message, ReverseAfterOneMinute schedules Reverse for
 * about 61 seconds after the charge began. Reverse builds ReverseParameter from ChargeParameter
 * and that JSON, and tries the reversal up to three times. If all three attempts fail, it reports
 * the failure record to the server, then passes the record to AppViewModel.InsertOvoFailedData.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Barcode;
using cyleTec.DomainModels.Commands;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class PosOvoDialogViewModel : PaymentDialogViewModel<PaymentData>
    {
        #region Constructor

        public PosOvoDialogViewModel() :
            base()
        {
        }

        #endregion

        #region Proporties

        public bool BarcodeVisible
        {
            get { return false; }
        }

        private string _errorMessage;
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                if (_errorMessage != value)
                {
                    _errorMessage = value;
                    OnPropertyChanged("ErrorMessage");
                }
            }
        }

        private bool _errorVisible;
        public bool ErrorVisible
        {
            get
            {
                return _errorVisible;
            }

            set
            {
                if (_errorVisible != value)
                {
                    _errorVisible = value;
                    OnPropertyChanged("ErrorVisible");
                }
            }
        }

        /// <summary>
        /// Uses its own backing field, so the resource text from the base class is not used, and
        /// the value stays null until a successful charge assigns it.
        /// </summary>
        public override string SuccessText
        {
            get
            {
                return _successText;
            }

            set
            {
                if (_successText != value)
                {
                    _successText = value;
                    OnPropertyChanged("SuccessText");
                }
            }
        }

        public bool OkVisible
        {
            get
            {
                return _okVisible;
            }
            set
            {
                if (_okVisible != value)
                {
                    _okVisible = value;
                    OnPropertyChanged("OkVisible");
                }
            }
        }

        public OvoPaymentResponseModel OvoInfo { get; set; }

        private string _successText;
        private bool _okVisible;

        #endregion

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Data is set to this fixed literal on every navigation, independent of the incoming
            // payment data.
            Data = "0002010102125404100002164076620009000916041650899900000002865204545453033605802ID5910SampleShop6015Example City X610512760621801068929300704121263044458";

            CloseButtonText = "Close";

            // Turning waiting on starts the base class countdown that reveals the mark-paid option
            // after about 10 s, running alongside the charge.
            WaitingVisible = true;
            SuccessVisible = false;

            // If the navigation data is missing or is not a PaymentData, the cast yields null, no
            // charge starts and the dialog stays in its waiting state.
            PaymentData = parameter.Data as PaymentData;

            if (PaymentData != null)
            {
                // Charge is async void, so Navigated does not wait for the charge to finish.
                Charge();
            }
        }

        public OvoFailedPaymentModel FailedModel { get; set; }
        public OvoParameter ReverseParameter { get; set; }
        public OvoParameter ChargeParameter { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        /// <summary>
        /// Filled by GenerateChargeParameter with the request details as JSON, then read back by
        /// GenerateReversalParameter.
        /// </summary>
        public PaymentDataModel ReversePaymentDataModel { get; set; }

        public void GenerateChargeParameter(PaymentDataModel paymentDataModel, Guid orderId, Guid storeId,
            decimal amount, string channel, string currency, string phone, string referenceNumber, string batchNo)
        {
            // One GUID serves twice: its 36-character form becomes TransactionId, and the
            // 32-character form without hyphens becomes the merchant invoice.
            var transactionId = System.Guid.NewGuid().ToString();

            paymentDataModel.PaidAmount = amount;
            var responseObject = new OvoPaymentDataResponseModel();

            responseObject.transactionRequestData = new OvoPaymentDataTransactionRequestData();
            responseObject.transactionRequestData.phone = phone;
            responseObject.transactionRequestData.merchantInvoice = transactionId.Replace("-", "");
            // Convert.ToInt32 throws on a non-numeric or out-of-range reference; ChargeOvo catches
            // that, ChargeParameter is not assigned, and on a first charge Charge then only shows
            // the OK button.
            responseObject.referenceNumber = Convert.ToInt32(referenceNumber);
            // Serialized so that GenerateReversalParameter can read the phone, invoice and
            // reference back later.
            paymentDataModel.ResponseString = SimpleJson.SerializeObject(responseObject);

            OvoParameter parameter = new OvoParameter();

            // Guid.Parse throws when RegisterId is not a GUID string; the same parse is repeated
            // for the reversal.
            parameter.RegisterId = Guid.Parse(AppViewModel.CommerceAppSettings.RegisterId);
            parameter.OrderId = orderId;
            parameter.StoreId = storeId;
            parameter.Amount = amount;
            parameter.Channel = channel;
            parameter.Currency = currency;
            parameter.PaymentGatewayServiceId = 1028;
            parameter.Phone = phone;
            parameter.ReferenceNumber = referenceNumber;
            parameter.BatchNo = batchNo;
            parameter.TransactionId = transactionId;
            // PosOrderId is set only when an order is loaded, and the reversal parameter never
            // copies it.
            if (OrderViewModel.Order != null)
            {
                parameter.PosOrderId = OrderViewModel.Order.OrderId;
            }

            ChargeParameter = parameter;
        }

        public void GenerateReversalParameter(PaymentDataModel paymentDataModel)
        {
            var parameter = new OvoParameter();
            var ovoResponseObject = SimpleJson.DeserializeObject<OvoPaymentDataResponseModel>(paymentDataModel.ResponseString);
            if (paymentDataModel.PaymentInfo != null)
            {
                if (paymentDataModel.PaymentInfo.Credentials != null)
                {
                    parameter.MerchantId = Convert.ToInt32(paymentDataModel.PaymentInfo.Credentials.MerchantId);
                }
            }

            // These copies from ChargeParameter need it to be non-null; Charge schedules a
            // reversal only after checking that.
            parameter.ReferenceNumber = ChargeParameter.ReferenceNumber;
            parameter.BatchNo = ChargeParameter.BatchNo;
            parameter.TransactionId = ChargeParameter.TransactionId;

            parameter.StoreId = ChargeParameter.StoreId;
            parameter.OrderId = ChargeParameter.OrderId;
            parameter.Amount = ChargeParameter.Amount;
            parameter.Channel = ChargeParameter.Channel;
            parameter.Currency = ChargeParameter.Currency;
            parameter.PaymentGatewayServiceId = ChargeParameter.PaymentGatewayServiceId;
            parameter.Phone = ChargeParameter.Phone;

            parameter.RegisterId = Guid.Parse(AppViewModel.CommerceAppSettings.RegisterId);

            // When the stored JSON is readable, its phone, reference and invoice replace the
            // values copied from ChargeParameter.
            if (ovoResponseObject != null)
            {
                // "BatchNo" is sent only when the payment's property bag has it.
                if (paymentDataModel.PaymentInfo != null && paymentDataModel.PaymentInfo.Properties != null && paymentDataModel.PaymentInfo.Properties.ContainsKey("BatchNo"))
                {
                    string batchNo = paymentDataModel.PaymentInfo.Properties["BatchNo"].ToString();
                    parameter.BatchNo = batchNo;
                }

                parameter.Phone = ovoResponseObject.transactionRequestData.phone;
                // Example: a reference of "000123" was parsed to 123 at charge time, so the
                // reversal sends "123", not the original text.
                parameter.ReferenceNumber = ovoResponseObject.referenceNumber.ToString();
                parameter.MerchantInvoice = ovoResponseObject.transactionRequestData.merchantInvoice;

            }

            ReverseParameter = parameter;
        }

        public async Task<OvoResponseModel> ChargeOvo(CancellationTokenSource cts)
        {
            var data = PaymentData;
            // Starts as an empty response so that the catch block can attach an error; when
            // PaymentData is null or the lookup yields no usable numbers, this empty response is
            // returned as is.
            OvoResponseModel paymentResponse = new OvoResponseModel();
            try
            {
                var storeRestRepository = Container.Current.Resolve<IPaymentRestRepository>();
                if (PaymentData != null)
                {
                    // A fresh model for each charge, so a reversal reads only this charge's
                    // request details.
                    ReversePaymentDataModel = new PaymentDataModel();
                    OvoReferenceAndBatchModel ovoReferenceAndBatch = null;

                    CancellationTokenSource token = new CancellationTokenSource();
                    // A separate 10-second token limits only the reference lookup; the caller's
                    // cts is used for the charge request itself.
                    var timer = this.GetService<IApplicationService>().ExecuteTimeout(state =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(10), token);

                    ovoReferenceAndBatch = await storeRestRepository.GetOvoReferenceAndBatchNumber(data.StoreId, token);
                    timer.Dispose();

                    if (ovoReferenceAndBatch != null)
                    {
                        // Both numbers must be non-empty; otherwise no charge is sent and
                        // ChargeParameter is not built.
                        if (!string.IsNullOrEmpty(ovoReferenceAndBatch.BatchNo) && !string.IsNullOrEmpty(ovoReferenceAndBatch.ReferenceNumber))
                        {
                            var phone = data.PhoneNumber;
                            var amount = data.Amount;

                            GenerateChargeParameter(ReversePaymentDataModel, data.OrderId, data.StoreId,
                                                                amount, data.Channel, data.Currency,
                                                                phone, ovoReferenceAndBatch.ReferenceNumber, ovoReferenceAndBatch.BatchNo);

                            paymentResponse = await storeRestRepository.ChargeOvo(ChargeParameter, cts);

                            PaymentDataModel = paymentResponse.PaymentDataModel;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Example: a TaskCanceledException with the message "A task was canceled."
                // lower-cases to a match and becomes "Timeout"; any message that matches neither
                // check is kept in lower case.
                string errorMessage = ex.Message.ToLower();
                if (errorMessage.Contains("task was canceled"))
                {
                    paymentResponse.ErrorMessage = "Timeout";
                }
                else if (errorMessage.Contains("connectfailure"))
                {
                    paymentResponse.ErrorMessage = "No Connection";
                }
                else
                {
                    paymentResponse.ErrorMessage = errorMessage;
                }
            }

            return paymentResponse;
        }

        public async Task<OvoResponseModel> ReverseOvo()
        {
            var storeRestRepository = Container.Current.Resolve<IPaymentRestRepository>();

            CancellationTokenSource token = new CancellationTokenSource();
            // Each reversal attempt gets its own 30-second limit, so three attempts can take about
            // 90 s in total.
            var timer = this.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                token.Cancel();
            }, TimeSpan.FromSeconds(30), token);

            var response = await storeRestRepository.ReverseOvo(ReverseParameter, token);
            timer.Dispose();

            return response;
        }

        string ChargeMessage { get; set; }
        string ReverseMessage { get; set; }

        public async void Reverse(OvoResponseModel data)
        {
            bool shouldSent = false;

            FailedModel = new OvoFailedPaymentModel();
            // The failure record takes a snapshot of the charge error and the serialized charge
            // request and response before any reversal runs.
            FailedModel.OrderId = PaymentData.OrderId;
            FailedModel.ChargeParameter = SimpleJson.SerializeObject(ChargeParameter);
            FailedModel.ErrorMessage = ErrorMessage;
            FailedModel.ChargeResponse = SimpleJson.SerializeObject(data);

            GenerateReversalParameter(ReversePaymentDataModel);

            FailedModel.ReverseParameter = SimpleJson.SerializeObject(ReverseParameter);

            OvoFailedReverseResponse reverseResponseData = new OvoFailedReverseResponse();
            System.Collections.Generic.List<OvoResponseModel> reverseResponses = new System.Collections.Generic.List<OvoResponseModel>();
            // Example: attempt 1 fails, showing the charge error followed by a new line reading
            // "Unable to complete payment. Reversing (1) failed"; attempt 2 succeeds, the text
            // ends "Reversing (2) success", and the loop stops with shouldSent still false.
            // ReverseMessage is rebuilt on each pass, so only the latest attempt shows.
            for (int i = 1; i <= 3; i++)
            {
                try
                {
                    ReverseMessage = "\nUnable to complete payment. Reversing (" + i + ")";
                    ErrorMessage = ChargeMessage + " " + ReverseMessage;

                    var response = await ReverseOvo();
                    // Only attempts that return are recorded; an attempt that throws adds nothing
                    // to the list.
                    reverseResponses.Add(response);

                    // Success needs a response object that reports IsSuccess; a null
                    // ResponseObject counts as a failure.
                    if (response.ResponseObject != null && response.ResponseObject.IsSuccess)
                    {
                        ReverseMessage += " success";
                        ErrorMessage = ChargeMessage + " " + ReverseMessage;
                        break;
                    }
                    else
                    {
                        ReverseMessage += " failed";
                        ErrorMessage = ChargeMessage + " " + ReverseMessage;

                        // Only a failure on the third attempt marks the record for sending to the
                        // server.
                        if (i == 3)
                        {
                            shouldSent = true;
                        }
                    }
                }
                catch (Exception)
                {
                    ReverseMessage += " failed";
                    ErrorMessage = ChargeMessage + " " + ReverseMessage;

                    if (i == 3)
                    {
                        shouldSent = true;
                    }
                }
            }

            reverseResponseData.ReverseResponses = reverseResponses;
            FailedModel.ReverseResponse = SimpleJson.SerializeObject(reverseResponseData);

            // ShouldSent is stored either way; IsSent is set only when a send is tried, and a send
            // that throws is ignored, so the record still reaches InsertOvoFailedData.
            FailedModel.ShouldSent = shouldSent;
            if (shouldSent)
            {
                IPaymentRestRepository repository = Container.Current.Resolve<IPaymentRestRepository>();

                try
                {
                    FailedModel.IsSent = await repository.SentOvoFailed(SimpleJson.SerializeObject(FailedModel));
                }
                catch (Exception)
                {
                }
            }

            await AppViewModel.InsertOvoFailedData(FailedModel);
            OkVisible = true;
        }

        public async void Charge()
        {
            var data = PaymentData;
            OvoResponseModel paymentResponse = null;

            try
            {
                if (data != null)
                {
                    CancellationTokenSource token = new CancellationTokenSource();
                    // 75 seconds bounds the whole charge; ChargeOvo passes this token only to the
                    // charge request, not to the reference lookup.
                    var timer = GetService<IApplicationService>().ExecuteTimeout(state =>
                    {
                        token.Cancel();
                    }, TimeSpan.FromSeconds(75), token);

                    // The start time is taken before the charge, so the reversal can be timed from
                    // when the charge began.
                    var start = DateTime.Now;
                    paymentResponse = await ChargeOvo(token);
                    timer.Dispose();

                    OvoInfo = paymentResponse.ResponseObject;

                    if (paymentResponse.Status == "success")
                    {
                        OkVisible = true;
                        IsAuthenticated = true;
                        SuccessVisible = true;
                        WaitingVisible = false;
                        SuccessText = "Customer payment successfull";
                    }
                    else
                    {
                        WaitingVisible = false;
                        ErrorVisible = true;

                        var error = paymentResponse.ErrorMessage;
                        // An error text containing the JSON fragment "responseCode":"17" is shown
                        // as Transaction Declined instead of the raw message.
                        if (error != null && error.Contains("\"responseCode\":\"17\""))
                        {
                            error = "Transaction Declined";
                        }
                        ChargeMessage = error;

                        ErrorMessage = ChargeMessage;
                        // A null ChargeParameter means no charge request was built, so there is
                        // nothing to reverse and the dialog just offers OK.
                        if (ChargeParameter == null)
                        {
                            OkVisible = true;
                            return;
                        }

                        if (!string.IsNullOrEmpty(ErrorMessage))
                        {
                            if (Logger != null)
                            {
                                Logger.Error("Error when charge ovo : " + ErrorMessage);
                            }
                        }

                        if (paymentResponse != null)
                        {
                            // A response with a Message ends at the OK button; only a response
                            // without a Message is reversed.
                            if (string.IsNullOrEmpty(paymentResponse.Message))
                            {
                                ReverseAfterOneMinute(paymentResponse, start);
                            }
                            else
                            {
                                OkVisible = true;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception in the charge path is emailed through AppViewModel as the full
                // exception text; the dialog's flags are left as they were.
                SendEmailParameter param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = ex.ToString();
                await AppViewModel.SendEmailCore(param);
            }
        }

        public void ReverseAfterOneMinute(OvoResponseModel data, DateTime start)
        {
            double totalSecsElapsed = (DateTime.Now - start).TotalSeconds;
            // Example: 12.4 s elapsed rounds to 12, giving 61 - 12 = 49 and then 49000 ms; when
            // more than 61 s have passed, the value is 0 and Reverse is dispatched with a 0 ms
            // duration.
            var tempDuration7 = totalSecsElapsed > 61 ? 0 : 61 - Convert.ToInt32(totalSecsElapsed);
            if (tempDuration7 > 0)
            {
                tempDuration7 = tempDuration7 * 1000;
            }

            // Reverse runs through the view service's RunOnUIThread, so its property changes are
            // raised there.
            GetService<IViewService>().RunOnUIThread(() =>
            {
                Reverse(data);
            }, durationInMiliSecond: tempDuration7);
        }
    }
}
