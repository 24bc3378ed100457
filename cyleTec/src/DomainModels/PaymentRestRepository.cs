/*
 * Wraps payment-gateway HTTP actions behind async methods: each builds a RestRequest named after a
 * server action, attaches a JSON body or GET parameters, sends it through the shared RestClient
 * and turns the response body into a typed result. InitializeRestClient creates that RestClient
 * with a base URL chosen from the deployment mode in CommerceAppSettings, and every request method
 * dereferences it, so it must be assigned first. Two result patterns coexist. The checked methods
 * parse only on HTTP 200 and otherwise pass the response to the inherited HandleErrorResponse and
 * return null or false. The unchecked methods parse the content whatever the status. Several
 * refund and void methods build their parameter object from loose arguments instead of taking one
 * from the caller.
 */
using System;
using System.Threading.Tasks;
using System.Net;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Containers;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.DomainModels
{
    public partial class PaymentRestRepository : CustomRestRepository, IPaymentRestRepository
    {
        /// <summary>
        /// Resolved from the application container on every read rather than held in a field.
        /// InitializeRestClient reads the deployment mode from it, and RefundOvo reads the store
        /// and register.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings { get { return Container.Current.Resolve<CommerceAppSettings>(); } }

        /// <summary>
        /// Resolved from the container on each read, like CommerceAppSettings. None of the request
        /// methods in this class body read it.
        /// </summary>
        public Intersoft.AppFramework.AppSettings AppSettings { get { return Container.Current.Resolve<Intersoft.AppFramework.AppSettings>(); } }

        protected override void InitializeRestClient()
        {
            // The client comes from the activator service rather than from new, so the concrete
            // IRestClient type is whatever that service is set up to create.
            IRestClient restClient = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();
            // The production host is assigned first as the default, and every action name used
            // below is resolved against this base.
            restClient.BaseUrl = @"https://online-api.shop.example/data/cyleTecData";
            // Only DeploymentMode.Beta switches to the beta host; any other mode keeps the
            // production URL set just above.
            if (CommerceAppSettings.DeploymentMode == DeploymentMode.Beta)
                restClient.BaseUrl = @"http://beta-api.shop.example/data/cyleTecData";

            // Every request method reads this.RestClient, so this assignment has to happen before
            // any of them is called.
            this.RestClient = restClient;
        }


        /// <summary>
        /// Checked pattern. Posts the caller's parameter as JSON to InquiryUltraVoucher and returns
        /// the parsed result only for status 200. Any other status, including other 2xx codes such
        /// as 201 or 204, goes to HandleErrorResponse and yields null. A null cts throws
        /// NullReferenceException when cts.Token is read, before ExecuteAsync is reached.
        /// </summary>
        public async Task<UltraVoucherInquiryResult> InquiryUltraVoucher(UltraVoucherParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryUltraVoucher", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            // Only the token is taken from the source. The method never cancels or disposes it, so
            // the source's lifetime stays with the caller.
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            // The body is parsed only when the status is OK.
            UltraVoucherInquiryResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<UltraVoucherInquiryResult>(response.Content) : null;

            // For every non-200 status, model is already null, so the else branch never throws
            // away a parsed result.
            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                // HandleErrorResponse is inherited. If it returns without throwing, the caller
                // receives null and has no status code to look at.
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Same request shape and status handling as InquiryUltraVoucher, but it posts to the
        /// ChargeUltraVoucher action and parses an UltraVoucherChargeResult.
        /// </summary>
        public async Task<UltraVoucherChargeResult> ChargeUltraVoucher(UltraVoucherParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeUltraVoucher", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            UltraVoucherChargeResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<UltraVoucherChargeResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Checked variant for Dana. GetDanaChargeUrl below posts to the same ChargeDana action,
        /// but it parses the body regardless of status and never calls HandleErrorResponse.
        /// </summary>
        public async Task<DanaChargeResult> ChargeDana(DanaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeDana", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            DanaChargeResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<DanaChargeResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Checked variant for LinkAja. GetLinkAjaChargeUrl posts to the same ChargeLinkAja action
        /// without the status check or error handler, so callers get different failure behaviour
        /// depending on which one they use.
        /// </summary>
        public async Task<LinkAjaChargeResult> ChargeLinkAja(LinkAjaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeLinkAja", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            LinkAjaChargeResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<LinkAjaChargeResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }


        /// <summary>
        /// All four Tada methods take a TadaParameter and use the checked pattern. They differ only
        /// in the action name posted to and the result type parsed, so a caller can reuse one
        /// parameter object across inquiry, charge, top-up and refund.
        /// </summary>
        public async Task<TadaInquiryResult> InquiryTada(TadaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryTada", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            TadaInquiryResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<TadaInquiryResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Posts to ChargeTada and returns a TadaChargeResult on 200; otherwise HandleErrorResponse
        /// runs and the result is null.
        /// </summary>
        public async Task<TadaChargeResult> ChargeTada(TadaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeTada", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            TadaChargeResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<TadaChargeResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Posts to SendPhoneTada and parses the reply as TadaTopUpResult, so a change on the
        /// server to this action's response shape has to be matched in that type.
        /// </summary>
        public async Task<TadaTopUpResult> SendPhoneTada(TadaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("SendPhoneTada", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            TadaTopUpResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<TadaTopUpResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Posts to RefundTada with the checked pattern; the refund result is null on any non-200
        /// status.
        /// </summary>
        public async Task<TadaRefundResult> RefundTada(TadaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("RefundTada", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            TadaRefundResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<TadaRefundResult>(response.Content) : null;


            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Unchecked variant. The content is deserialized whatever the status code and
        /// HandleErrorResponse is never called, so on a failed call the result depends entirely on
        /// the body the server sent with the error.
        /// </summary>
        public async Task<GopayChargeResult> GetGoPayChargeUrl(GoPayParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeGoPay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<GopayChargeResult>(response.Content);

        }

        /// <summary>
        /// Posts to InquiryGoPay and parses GopayInquryResult with no status check, like
        /// GetGoPayChargeUrl.
        /// </summary>
        public async Task<GopayInquryResult> GetGoPayInquiry(GoPayParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryGoPay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<GopayInquryResult>(response.Content);

        }

        /// <summary>
        /// Builds a GoPayParameter from six loose arguments instead of accepting one, so any other
        /// GoPayParameter fields are posted with their default values. The reply is parsed as
        /// GopayInquryResult, the same type the inquiry returns, with no status check.
        /// </summary>
        public async Task<GopayInquryResult> RefundGoPay(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("RefundGoPay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            GoPayParameter p = new GoPayParameter();
            p.OrderId = orderId;
            p.StoreId = storeId;
            p.Amount = amount;
            p.Channel = channel;
            p.Currency = currency;
            p.PaymentGatewayServiceId = paymentGatewayServiceId;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<GopayInquryResult>(response.Content);

        }

        /// <summary>
        /// Uses the same ChargeLinkAja action as ChargeLinkAja, but skips both the status check and
        /// the error handler.
        /// </summary>
        public async Task<LinkAjaChargeResult> GetLinkAjaChargeUrl(LinkAjaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeLinkAja", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<LinkAjaChargeResult>(response.Content);

        }

        /// <summary>
        /// Posts to InquiryLinkAja and parses LinkAjaInquryResult whatever the status.
        /// </summary>
        public async Task<LinkAjaInquryResult> GetLinkAjaInquiry(LinkAjaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryLinkAja", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<LinkAjaInquryResult>(response.Content);

        }

        /// <summary>
        /// Unchecked counterpart of ChargeDana: same action and result type, no status check.
        /// </summary>
        public async Task<DanaChargeResult> GetDanaChargeUrl(DanaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeDana", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<DanaChargeResult>(response.Content);

        }

        /// <summary>
        /// Posts to InquiryDana and parses DanaInquryResult whatever the status. VoidDana and
        /// RefundDana parse their replies into this same type.
        /// </summary>
        public async Task<DanaInquryResult> GetDanaInquiry(DanaParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryDana", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<DanaInquryResult>(response.Content);

        }

        /// <summary>
        /// Copies orderId, storeId, amount, channel, currency and the gateway service id into a
        /// fresh DanaParameter and carries transactionID as AcquirementId. cts comes before
        /// transactionID in the signature, so positional callers must keep that order.
        /// </summary>
        public async Task<DanaInquryResult> VoidDana(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts, string transactionID)
        {
            var request = new RestRequest("VoidDana", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            DanaParameter p = new DanaParameter();
            p.OrderId = orderId;
            p.StoreId = storeId;
            p.Amount = amount;
            p.Channel = channel;
            p.Currency = currency;
            p.PaymentGatewayServiceId = paymentGatewayServiceId;
            p.AcquirementId = transactionID;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<DanaInquryResult>(response.Content);

        }

        /// <summary>
        /// Differs from VoidDana only in the action name and the extra refundId, which is copied
        /// into RefundId. Both parse a DanaInquryResult without checking the status.
        /// </summary>
        public async Task<DanaInquryResult> RefundDana(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts, string transactionID, Guid refundId)
        {
            var request = new RestRequest("RefundDana", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            DanaParameter p = new DanaParameter();
            p.OrderId = orderId;
            p.StoreId = storeId;
            p.Amount = amount;
            p.Channel = channel;
            p.Currency = currency;
            p.PaymentGatewayServiceId = paymentGatewayServiceId;
            p.AcquirementId = transactionID;
            p.RefundId = refundId;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<DanaInquryResult>(response.Content);

        }

        /// <summary>
        /// Posts an OvoParameter as a JSON body. GetYapInquiry below sends loose values as GET
        /// parameters instead, and both parse a YapInquiryResponseModel.
        /// </summary>
        public async Task<YapInquiryResponseModel> GetYapInquiry2(OvoParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetYapInquiry2", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<YapInquiryResponseModel>(response.Content);

        }
        /// <summary>
        /// JSON-body counterpart of GetYapStringBuilder. It posts an OvoParameter and parses the
        /// reply without checking the status.
        /// </summary>
        public async Task<YapStringBuilderResponseModel> GetYapStringBuilder2(OvoParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetYapStringBuilder2", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<YapStringBuilderResponseModel>(response.Content);

        }
        /// <summary>
        /// A GET with six named parameters and no RequestFormat, since there is no body. The server
        /// sees the string names passed to AddParameter, so renaming a C# argument leaves the
        /// request unchanged but editing one of those strings changes it.
        /// </summary>
        public async Task<YapStringBuilderResponseModel> GetYapStringBuilder(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetYapStringBuilder", HttpMethod.Get);
            request.AddParameter("orderId", orderId);
            request.AddParameter("storeId", storeId);
            request.AddParameter("amount", amount);
            request.AddParameter("channel", channel);
            request.AddParameter("currency", currency);
            request.AddParameter("paymentGatewayServiceId", paymentGatewayServiceId);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<YapStringBuilderResponseModel>(response.Content);

        }

        /// <summary>
        /// Same six named GET parameters as GetYapStringBuilder, sent to the GetYapInquiry action
        /// and parsed as YapInquiryResponseModel with no status check.
        /// </summary>
        public async Task<YapInquiryResponseModel> GetYapInquiry(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetYapInquiry", HttpMethod.Get);
            request.AddParameter("orderId", orderId);
            request.AddParameter("storeId", storeId);
            request.AddParameter("amount", amount);
            request.AddParameter("channel", channel);
            request.AddParameter("currency", currency);
            request.AddParameter("paymentGatewayServiceId", paymentGatewayServiceId);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<YapInquiryResponseModel>(response.Content);

        }

        /// <summary>
        /// Wraps the string in OvoSentFailedParameter.Message and posts it to
        /// SendFailedReverseData. No token is passed, so the caller cannot cancel this call. False
        /// comes back both when the server answers false on 200 and when the status is not 200 and
        /// HandleErrorResponse returns normally.
        /// </summary>
        public async Task<bool> SentOvoFailed(string parameter)
        {
            var request = new RestRequest("SendFailedReverseData", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            OvoSentFailedParameter p = new OvoSentFailedParameter();
            p.Message = parameter;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request);
            bool model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<bool>(response.Content) : false;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return false;
            }
        }
        /// <summary>
        /// Sends only the store id; every other OvoParameter field is posted at its default value.
        /// Uses the checked pattern, returning null after HandleErrorResponse on any non-200
        /// status.
        /// </summary>
        public async Task<OvoReferenceAndBatchModel> GetOvoReferenceAndBatchNumber(Guid storeId, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetOvoReferenceAndBatchNumber", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            OvoParameter p = new OvoParameter();
            p.StoreId = storeId;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            OvoReferenceAndBatchModel model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<OvoReferenceAndBatchModel>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Posts the caller's OvoParameter to ChargeOvo with the checked pattern. RefundOvo and
        /// ReverseOvo parse their replies into the same OvoResponseModel.
        /// </summary>
        public async Task<OvoResponseModel> ChargeOvo(OvoParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeOvo", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            OvoResponseModel model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<OvoResponseModel>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Rebuilds a refund request from a stored payment record. The original gateway reply in
        /// ResponseString supplies phone, reference number and merchant invoice, and the
        /// PaymentInfo property bag supplies MerchantId and BatchNo. Like SentOvoFailed, it sends
        /// the request without a cancellation token.
        /// </summary>
        public async Task<OvoResponseModel> RefundOvo(PaymentDataModel paymentDataModel)
        {
            var request = new RestRequest("RefundOvo", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            OvoParameter parameter = new OvoParameter();
            // ResponseString is parsed first. The phone, reference and invoice fields below are
            // filled only when this parse yields a non-null object.
            OvoPaymentDataResponseModel paymentDataResponse = SimpleJson.DeserializeObject<OvoPaymentDataResponseModel>(paymentDataModel.ResponseString);
            
            // Store and register come from the current app settings, not from the payment record,
            // so the refund goes out under whichever store and register this app is set up for.
            parameter.StoreId = CommerceAppSettings.Store.StoreId;
            // MerchantId is set only when PaymentInfo, its Properties and the key all exist;
            // otherwise it keeps its default. Convert.ToInt32 accepts a boxed int or numeric text
            // and throws FormatException on non-numeric text.
            if (paymentDataModel.PaymentInfo != null && paymentDataModel.PaymentInfo.Properties != null && paymentDataModel.PaymentInfo.Properties.ContainsKey("MerchantId"))
                parameter.MerchantId = Convert.ToInt32(paymentDataModel.PaymentInfo.Properties["MerchantId"]);

            // The refund uses the full PaidAmount; there is no path here for a partial amount.
            parameter.Amount = paymentDataModel.PaidAmount;
            // The gateway service id is a fixed value here, not read from paymentDataModel.
            parameter.PaymentGatewayServiceId = 1028;
            // Guid.Parse throws ArgumentNullException for a null RegisterId and FormatException
            // for text that is not a GUID, in both cases before any request is sent.
            parameter.RegisterId = Guid.Parse(CommerceAppSettings.RegisterId);
            if (paymentDataResponse != null)
            {
                // Like the MerchantId lookup, "BatchNo" is sent only when the payment's property
                // bag has it.
                if (paymentDataModel.PaymentInfo != null && paymentDataModel.PaymentInfo.Properties != null && paymentDataModel.PaymentInfo.Properties.ContainsKey("BatchNo"))
                {
                    string batchCodeFromLastPayment = paymentDataModel.PaymentInfo.Properties["BatchNo"].ToString();
                    parameter.BatchNo = batchCodeFromLastPayment;
                }
                // phone and merchantInvoice come from the nested transactionRequestData of the
                // original reply, while referenceNumber comes from its top level and is converted
                // to a string.
                parameter.Phone = paymentDataResponse.transactionRequestData.phone;
                parameter.ReferenceNumber = paymentDataResponse.referenceNumber.ToString();
                parameter.MerchantInvoice = paymentDataResponse.transactionRequestData.merchantInvoice;
            }

            request.AddBody(parameter);
            // ExecuteAsync is called without a token, so this refund cannot be cancelled once it
            // is sent.
            var response = await this.RestClient.ExecuteAsync(request);
            OvoResponseModel model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<OvoResponseModel>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Posts the caller's OvoParameter to ReverseOvo with the checked pattern, giving null
        /// after HandleErrorResponse on any non-200 status.
        /// </summary>
        public async Task<OvoResponseModel> ReverseOvo(OvoParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ReverseOvo", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            OvoResponseModel model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<OvoResponseModel>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Checked variant for ShopeePay. GetShopeePayChargeUrl posts to the same ChargeShopeePay
        /// action but parses the body regardless of status.
        /// </summary>
        public async Task<ShopeePayChargeResult> ChargeShopeePay(ShopeePayParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeShopeePay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            ShopeePayChargeResult model = response.StatusCode == HttpStatusCode.OK ? SimpleJson.DeserializeObject<ShopeePayChargeResult>(response.Content) : null;

            if (response.StatusCode == HttpStatusCode.OK)
                return model;
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        /// <summary>
        /// Posts to InquiryShopeePay and parses ShopeePayInquryResult without a status check.
        /// RefundShopeePay and VoidShopeePay return the same type.
        /// </summary>
        public async Task<ShopeePayInquryResult> GetShopeePayInquiry(ShopeePayParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryShopeePay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<ShopeePayInquryResult>(response.Content);

        }

        /// <summary>
        /// Builds a ShopeePayParameter from loose arguments the same way VoidDana does and carries
        /// transactionID as AcquirementId, but it has no refund id.
        /// </summary>
        public async Task<ShopeePayInquryResult> RefundShopeePay(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts, string transactionID)
        {
            var request = new RestRequest("RefundShopeePay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            ShopeePayParameter p = new ShopeePayParameter();
            p.OrderId = orderId;
            p.StoreId = storeId;
            p.Amount = amount;
            p.Channel = channel;
            p.Currency = currency;
            p.PaymentGatewayServiceId = paymentGatewayServiceId;
            p.AcquirementId = transactionID;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<ShopeePayInquryResult>(response.Content);

        }

        /// <summary>
        /// Identical to RefundShopeePay except for the action name; both send transactionID as
        /// AcquirementId and parse without a status check.
        /// </summary>
        public async Task<ShopeePayInquryResult> VoidShopeePay(Guid orderId, Guid storeId, decimal amount, string channel, string currency, int paymentGatewayServiceId, System.Threading.CancellationTokenSource cts, string transactionID)
        {
            var request = new RestRequest("VoidShopeePay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            ShopeePayParameter p = new ShopeePayParameter();
            p.OrderId = orderId;
            p.StoreId = storeId;
            p.Amount = amount;
            p.Channel = channel;
            p.Currency = currency;
            p.PaymentGatewayServiceId = paymentGatewayServiceId;
            p.AcquirementId = transactionID;
            request.AddBody(p);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<ShopeePayInquryResult>(response.Content);

        }

        /// <summary>
        /// Unchecked counterpart of ChargeShopeePay: same action and result type, with no status
        /// check and no error handler.
        /// </summary>
        public async Task<ShopeePayChargeResult> GetShopeePayChargeUrl(ShopeePayParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeShopeePay", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<ShopeePayChargeResult>(response.Content);

        }
        /// <summary>
        /// Posts the caller's YukkParameter to ChargeYukk and parses YukkChargeResult whatever the
        /// status code.
        /// </summary>
        public async Task<YukkChargeResult> GetYukkChargeUrl(YukkParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeYukk", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<YukkChargeResult>(response.Content);

        }
        /// <summary>
        /// Posts to InquiryYukk and parses YukkInquryResult with no status check; a failed call
        /// yields whatever the error body deserializes to.
        /// </summary>
        public async Task<YukkInquryResult> GetYukkInquiry(YukkParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryYukk", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<YukkInquryResult>(response.Content);

        }
    }
}
