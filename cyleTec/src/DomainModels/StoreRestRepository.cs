/*
 * Exposes a remote retail data service as a set of async methods, one per endpoint, all sent
 * through the single RestClient that InitializeRestClient builds. Each method creates a request
 * named after its endpoint, attaches either a JSON body or named parameters, runs it and hands
 * back the deserialized result. The base address depends on the deployment mode in the
 * CommerceAppSettings resolved from the container, so those settings must be registered before the
 * client is initialized. Most methods that take a CancellationTokenSource return response.Data
 * with no status check. The status-checked methods treat only 200 as success and send every other
 * response to HandleErrorResponse before returning a fallback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Logging;
using cyleTec.Services;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// Endpoint calls go through the RestClient assigned in InitializeRestClient, either directly
    /// with a caller's token or through the ExecuteAsync helper, which takes no token.
    /// </summary>
    public class StoreRestRepository : CustomRestRepository, cyleTec.DomainModels.IStoreRestRepository
    {
        /// <summary>
        /// Nothing is cached: each read resolves the settings from the container again, so a call
        /// sees whatever instance is registered at that moment.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Builds the client through the activator service rather than with new, then configures it
        /// before any request can use it.
        /// </summary>
        protected override void InitializeRestClient()
        {
            var _restClient = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();
            // The production address is set first and stays in place for every deployment mode
            // other than Beta.
            _restClient.BaseUrl = "https://online-api.retail.example/data/RetailData";
            // Beta replaces the address; for example, DeploymentMode.Beta sends every later
            // request to the beta host, and any other value keeps production.
            if(this.CommerceAppSettings.DeploymentMode == DeploymentMode.Beta)
                _restClient.BaseUrl = "http://beta-api.retail.example/data/RetailData";

            // RestClient is assigned only after BaseUrl is final, so no request can run against a
            // half-configured client.
            this.RestClient = _restClient;
        }

        /// <summary>
        /// This is the shape of most POST calls below: the endpoint name is the resource, the
        /// parameter is serialized as the JSON body, and the caller's source supplies the token
        /// that can cancel the request.
        /// </summary>
        public async Task<Commerce.GetProductForInventoryModuleResponse> GetProductForInventoryModule(Commerce.GetProductForInventoryModuleRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetProductForInventoryModule", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetProductForInventoryModuleResponse>(request, cts.Token);

            // Data is returned as it came back, with no check of the status code.
            return response.Data;
        }
        /// <summary>
        /// Same POST shape: CheckTopUpRequest goes out as JSON, and the caller receives the
        /// deserialized CheckTopUpResponse.
        /// </summary>
        public async Task<Commerce.CheckTopUpResponse> CheckTopUp(Commerce.CheckTopUpRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("CheckTopUp", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CheckTopUpResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Returns the server's gift card amount reply as sent; the request object is passed
        /// through untouched.
        /// </summary>
        public async Task<Commerce.GetGiftCardAmountResponse> GetGiftCardAmount(Commerce.GetGiftCardAmountRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetGiftCardAmount", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetGiftCardAmountResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The receipt request is posted as is; any outcome details come back only inside the
        /// response object's own fields.
        /// </summary>
        public async Task<Commerce.SendReceiptViaWhatsAppResponse> SendReceiptViaWhatsApp(Commerce.SendReceiptViaWhatsAppRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("SendReceiptViaWhatsApp", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.SendReceiptViaWhatsAppResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The body is a CheckInTransitStatusResponse, so the type system allows the result of
        /// CheckInTransitStatus to be passed straight in; the reply is read as a single Product.
        /// </summary>
        public async Task<Commerce.Product> GetProductBySku(Commerce.CheckInTransitStatusResponse parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetProductBySku", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.Product>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Only the endpoint name and the token are sent. There is no body or parameter, so the
        /// server alone decides the date it returns.
        /// </summary>
        public async Task<Commerce.GetServerDateResponse> GetServerDate(System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetServerDate", HttpMethod.GET);
            request.RequestFormat = RequestDataFormat.Json;
            var response = await RestClient.ExecuteAsync<Commerce.GetServerDateResponse>(request, cts.Token);
            return response.Data;
        }
        /// <summary>
        /// Posts the item request as JSON; the reply type is specific to this endpoint.
        /// </summary>
        public async Task<Commerce.AddItemServerResponse> AddItemServer(Commerce.AddItemServerRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("AddItemServer", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.AddItemServerResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Posts the customer lookup as JSON and returns the reply without inspecting the status
        /// code.
        /// </summary>
        public async Task<Commerce.CheckExistingCustomerResponse> CheckExistingCustomer(Commerce.CheckExistingCustomerRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("CheckExistingCustomer", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CheckExistingCustomerResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The user id travels as a named parameter instead of a body. The parameterless overload
        /// further down also checks for status 200, which this one does not.
        /// </summary>
        public async Task<List<Commerce.UserNotification>> GetUserNotifications(Guid userId, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetUserNotifications", HttpMethod.GET);
            request.AddParameter("userId", userId);

            var response = await RestClient.ExecuteAsync<List<Commerce.UserNotification>>(request, cts.Token);

            return response.Data;
        }
        public async Task<Commerce.GetOnlineOrderPriceResponse> GetOnlineOrderPrice(Commerce.GetOnlineOrderPriceRequest parameter,
            System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetOnlineOrderPrice", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            // Version is overwritten with 2 just before serialization, so the server receives 2
            // whatever the caller set; GetOnlineOrders, GetOnlineOrderFromOrderId and
            // GetNewOnlineOrders stamp the same value.
            parameter.Version = 2;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetOnlineOrderPriceResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Posts the caller's update unchanged; unlike the order-fetching calls, no Version is
        /// stamped here.
        /// </summary>
        public async Task<Commerce.UpdateOnlineOrderFromPosResponse> UpdateOnlineOrderFromPos(Commerce.UpdateOnlineOrderFromPosRequest parameter,
           System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("UpdateOnlineOrderFromPos", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.UpdateOnlineOrderFromPosResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The promotion limit parameter goes out as JSON; the validity verdict is whatever
        /// CheckPromotionResponse carries.
        /// </summary>
        public async Task<Commerce.CheckPromotionResponse> CheckPromotionValid(Commerce.PromoLimitParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("CheckPromotionValid", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CheckPromotionResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Shares its reply type, CreateOnlineOrderFulfillmentResponse, with ChangeDriver, so
        /// callers can handle both results alike.
        /// </summary>
        public async Task<Commerce.CreateOnlineOrderFulfillmentResponse> ChangeO2OTable(Commerce.ChangeO2OTableParameter parameter,
          System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChangeO2OTable", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CreateOnlineOrderFulfillmentResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Takes the same GetOnlineOrderParameter as GetDeliveryData, CheckInTransitStatus and
        /// GetOnlineOrderFromOrderId; only the endpoint name differs.
        /// </summary>
        public async Task<Commerce.CreateOnlineOrderFulfillmentResponse> ChangeDriver(Commerce.GetOnlineOrderParameter parameter,
            System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChangeDriver", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CreateOnlineOrderFulfillmentResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Its reply is read as UpdateOnlineOrderResponse, the same type that
        /// UpdateOnlineOrderStatus returns.
        /// </summary>
        public async Task<Commerce.UpdateOnlineOrderResponse> GetDeliveryData(Commerce.GetOnlineOrderParameter parameter,
          System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetDeliveryData", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.UpdateOnlineOrderResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Uses the same parameter type as GetOnlineOrders but leaves Version as the caller set it.
        /// For example, a parameter with Version 1 is sent as 1 here and as 2 by GetOnlineOrders.
        /// </summary>
        public async Task<Commerce.GetOnlineOrdersCountResponse> GetOnlineOrdersCount(Commerce.GetNewOnlineOrdersParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetOnlineOrdersCount", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetOnlineOrdersCountResponse>(request, cts.Token);

            return response.Data;
        }
        public async Task<Commerce.GetOnlineOrdersResponse> GetOnlineOrders(Commerce.GetNewOnlineOrdersParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetOnlineOrders", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            // Stamps Version 2 on the parameter before the body is added, so the serialized body
            // carries 2.
            parameter.Version = 2;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetOnlineOrdersResponse>(request, cts.Token);

            return response.Data;
        }
        public async Task<Commerce.CheckInTransitStatusResponse> CheckInTransitStatus(Commerce.GetOnlineOrderParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("CheckInTransitStatus", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CheckInTransitStatusResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The reply is deserialized into Models.OrderDTO rather than a Commerce type; Version is
        /// forced to 2 first.
        /// </summary>
        public async Task<Models.OrderDTO> GetOnlineOrderFromOrderId(Commerce.GetOnlineOrderParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetOnlineOrderFromOrderId", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            parameter.Version = 2;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Models.OrderDTO>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Posts the status update as JSON; the returned object is the server's reply, not the
        /// updated order.
        /// </summary>
        public async Task<Commerce.UpdateOnlineOrderResponse> UpdateOnlineOrderStatus(Commerce.UpdateOnlineOrderParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("UpdateOnlineOrderStatus", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.UpdateOnlineOrderResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Same Version 2 stamp as GetOnlineOrders, but the reply is read as a plain list of
        /// OrderDTO.
        /// </summary>
        public async Task<List<Models.OrderDTO>> GetNewOnlineOrders(Commerce.GetNewOnlineOrdersParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetNewOnlineOrders", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            parameter.Version = 2;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<List<Models.OrderDTO>>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The body of the reply is read directly as a bool; no status check is made.
        /// </summary>
        public async Task<bool> ProcessGiftCardTransactionOnline(Commerce.ProcessGTCOnlineParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ProcessGiftCardTransactionOnline", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<bool>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Posts the refund check parameter and returns the server's CheckRefundResponse unchanged.
        /// </summary>
        public async Task<Commerce.CheckRefundResponse> CheckRefund(Commerce.CheckRefundParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("CheckRefund", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.CheckRefundResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Reads the draft order status for the posted request; nothing is done with the result
        /// before it is returned.
        /// </summary>
        public async Task<Commerce.GetDraftOrderStatusResponse> GetDraftOrderStatus(Commerce.GetDraftOrderStatusRequest parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetDraftOrderStatus", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetDraftOrderStatusResponse>(request, cts.Token);

            return response.Data;
        }
        public async Task<Commerce.GetDraftOrderResult> GetDrafOrder(Commerce.GetDraftOrderParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            // The method name and the endpoint differ: this posts to GetLastDrafOrder.
            var request = new RestRequest("GetLastDrafOrder", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.GetDraftOrderResult>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Posts the email parameter as JSON and returns the server's SendEmailResponse.
        /// </summary>
        public async Task<Commerce.SendEmailResponse> SendEmail(Commerce.SendEmailParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("SendEmail", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.SendEmailResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The top-up parameter and its reply use the S1 types, and the call goes to the TopUpPoint
        /// endpoint.
        /// </summary>
        public async Task<Commerce.S1TopUpResponse> TopUpPoint(Commerce.S1TopUpParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("TopUpPoint", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.S1TopUpResponse>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// The same type goes out and comes back: the argument is only serialized, and the caller
        /// receives the server's reply as a separate object.
        /// </summary>
        public async Task<Commerce.SerialNumberValidationData> ValidateSerialNumbers(Commerce.SerialNumberValidationData parameter, System.Threading.CancellationTokenSource cts)
        {
            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var request = new RestRequest("ValidateSerialNumbers", HttpMethod.POST);

            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync<Commerce.SerialNumberValidationData>(request, cts.Token);

            return response.Data;
        }
        public async Task<List<Commerce.GiftCardTransaction>> GetOnlineGiftCardTransactions(Guid giftCardId, System.Threading.CancellationTokenSource cts)
        {
            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var request = new RestRequest("GetGiftCardTransactions", HttpMethod.POST);

            request.RequestFormat = RequestDataFormat.Json;
            // The bare id is wrapped in a GiftCardIsResetParameter so it can be sent as a JSON
            // body to GetGiftCardTransactions; SetGiftCardIsReset builds the same wrapper.
            var query = new Commerce.GiftCardIsResetParameter();
            query.GiftCardId = giftCardId;
            request.AddBody(query);

            var response = await RestClient.ExecuteAsync<List<Commerce.GiftCardTransaction>>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Sends the id in the same wrapper as GetOnlineGiftCardTransactions; the bool reply is
        /// returned without a status check.
        /// </summary>
        public async Task<bool> SetGiftCardIsReset(Guid giftCardId, System.Threading.CancellationTokenSource cts)
        {
            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var request = new RestRequest("SetGiftCardIsReset", HttpMethod.POST);

            request.RequestFormat = RequestDataFormat.Json;
            var query = new Commerce.GiftCardIsResetParameter();
            query.GiftCardId = giftCardId;
            request.AddBody(query);

            var response = await RestClient.ExecuteAsync<bool>(request, cts.Token);

            return response.Data;
        }
        public async Task<Commerce.GiftCardValidationResult> ValidateGiftCart(string publicKey, string privateKey, decimal amount,
            System.Threading.CancellationTokenSource cts)
        {
            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var request = new RestRequest("ValidateGiftCard", HttpMethod.POST);

            request.RequestFormat = RequestDataFormat.Json;
            var query = new Commerce.ValidateGiftCardParameter();
            // StoreId comes from the resolved settings, not from the caller, so validation always
            // runs for the configured store; a null settings.Store makes this read throw.
            query.StoreId = settings.Store.StoreId;
            query.PublicKey = publicKey;
            query.PrivateKey = privateKey;
            // The keys and the amount go into the same body, so the server checks the card and the
            // requested amount in one call.
            query.Amount = amount;
            request.AddBody(query);

            var response = await RestClient.ExecuteAsync<Commerce.GiftCardValidationResult>(request, cts.Token);

            return response.Data;
        }
        /// <summary>
        /// Takes no token and goes through the ExecuteAsync helper; the id, count and last refund
        /// date are sent as named parameters.
        /// </summary>
        public async Task<bool> IsGiftCardBalanceMatch(Guid giftCardId, int count, DateTime lastRefund)
        {
            var request = new RestRequest("IsGiftCardBalanceMatch", HttpMethod.GET);
            request.AddParameter("giftCardId", giftCardId);
            request.AddParameter("count", count);
            request.AddParameter("lastRefund", lastRefund);
            var response = await ExecuteAsync<bool>(request);

            // Data is returned without a status check, unlike GetGiftCardTransactionByDate just
            // below.
            return response.Data;
        }
        public async Task<List<Commerce.GiftCardTransaction>> GetGiftCardTransactionByDate(Guid giftCardId, DateTime date)
        {
            var request = new RestRequest("GetGiftCardTransactionByDate", HttpMethod.GET);
            request.AddParameter("giftCardId", giftCardId);
            request.AddParameter("date", date);
            var response = await ExecuteAsync<List<Commerce.GiftCardTransaction>>(request);

            // Only exactly 200 counts as success; for example, both a 204 and a 500 go to
            // HandleErrorResponse.
            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                // The fallback is an empty list rather than null, so callers can enumerate the
                // result without a null check.
                return new List<Commerce.GiftCardTransaction>();
            }
        }
        /// <summary>
        /// Returns the server's boolean verdict. False comes back both for a rejected code and for
        /// any non-200 status, so callers can't tell the two apart.
        /// </summary>
        public async Task<bool> ValidateOtp(Commerce.OtpParameter parameter)
        {
            var request = new RestRequest("ValidateOtp", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            // The raw response is read and deserialized by hand instead of through the typed
            // overload. Deserialization happens only after a 200 status, so an error body always
            // reaches HandleErrorResponse.
            var response = await RestClient.ExecuteAsync(request);

            if ((int)response.StatusCode == 200)
            {
                return SimpleJson.DeserializeObject<bool>(response.Content);
            }
            else
            {
                HandleErrorResponse(response);
                return false;
            }
        }
        /// <summary>
        /// True means the server answered 200 with a body of true; no token is taken, so the caller
        /// cannot cancel a slow request.
        /// </summary>
        public async Task<bool> RequestOtp(Commerce.OtpParameter parameter)
        {
            var request = new RestRequest("RequestOtp", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            // Like ValidateOtp, content is deserialized only after a 200 status; any other status
            // is reported and gives false.
            var response = await RestClient.ExecuteAsync(request);

            if ((int)response.StatusCode == 200)
            {
                return SimpleJson.DeserializeObject<bool>(response.Content);
            }
            else
            {
                HandleErrorResponse(response);
                return false;
            }
        }
        /// <summary>
        /// The voucher number and payment type go as named parameters.
        /// </summary>
        public async Task<Commerce.VoucherResult> CheckVoucher(string no, Guid paymentTypeId)
        {
            var request = new RestRequest("CheckVoucher", HttpMethod.GET);
            request.AddParameter("no", no);
            request.AddParameter("paymentTypeId", paymentTypeId);
            var response = await ExecuteAsync<Commerce.VoucherResult>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                // Null means the status was not 200, and HandleErrorResponse has already run by
                // then.
                return null;
            }
        }
        public async Task<List<Models.AppDataModel>> GetInstalledAppData(Guid storeId)
        {
            var request = new RestRequest("GetInstalledAppData", HttpMethod.GET);
            request.AddParameter("storeId", storeId);

            // A source is built locally instead of taken from the caller, so the only way to
            // cancel is the timeout registered next.
            CancellationTokenSource cts = new CancellationTokenSource();
            // Registers through the application service a callback that cancels cts, together with
            // a 20-second span and cts itself; cancelling takes effect through the token given to
            // the request below.
            var status = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((x => cts.Cancel()),
                TimeSpan.FromSeconds(20), cts);
            var response = await RestClient.ExecuteAsync<List<Models.AppDataModel>>(request, cts.Token);
            // The handle returned by ExecuteTimeout is released once the request has returned.
            status.Dispose();

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
        /// <summary>
        /// A non-200 status also yields false, so it looks the same as a real "not available"
        /// answer.
        /// </summary>
        public async Task<bool> CheckDiscountAvailability(Guid discountId, Guid customerId)
        {
            var request = new RestRequest("CheckDiscountAvailability", HttpMethod.GET);
            request.AddParameter("discountId", discountId);
            request.AddParameter("customerId", customerId);
            var response = await ExecuteAsync<bool>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return false;
            }
        }
        public async Task<List<Commerce.Outlet>> GetOutlets(string storeName, Commerce.User user)
        {
            var request = new RestRequest("GetOutlets", HttpMethod.GET);
            request.AddParameter("storeName", storeName);
            // The whole User object is passed as a single named parameter next to the store name,
            // so its encoding is left to the client's parameter handling.
            request.AddParameter("user", user);
            var response = await ExecuteAsync<List<Commerce.Outlet>>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
        /// <summary>
        /// Calls the GetSettings endpoint with no inputs and returns null for any status other than
        /// 200.
        /// </summary>
        public async Task<ServerSettings> GetServerSettings()
        {
            var request = new RestRequest("GetSettings", HttpMethod.GET);
            var response = await ExecuteAsync<ServerSettings>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
        /// <summary>
        /// The store name is the only input; the checked-status pattern gives null on failure.
        /// </summary>
        public async Task<Commerce.StoreSetting> GetStoreSetting(string storeName)
        {
            var request = new RestRequest("GetStoreSetting", HttpMethod.GET);
            request.AddParameter("storeName", storeName);
            var response = await ExecuteAsync<Commerce.StoreSetting>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
        /// <summary>
        /// This overload takes a filter string, calls the GetOrders endpoint by GET and returns
        /// Commerce.Order items, unlike the POST overload that returns GetOnlineOrdersResponse.
        /// </summary>
        public async Task<List<Commerce.Order>> GetOnlineOrders(string filter)
        {
            var request = new RestRequest("GetOrders", HttpMethod.GET);
            request.AddParameter("filter", filter);
            var response = await ExecuteAsync<List<Commerce.Order>>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
        /// <summary>
        /// No user id is sent here, so the server decides whose notifications to return; a non-200
        /// status gives null.
        /// </summary>
        public async Task<List<Commerce.UserNotification>> GetUserNotifications()
        {
            var request = new RestRequest("GetUserNotifications", HttpMethod.GET);
            var response = await ExecuteAsync<List<Commerce.UserNotification>>(request);

            if ((int)response.StatusCode == 200)
            {
                return response.Data;
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
        public async Task<Commerce.GetCustomerResponse2> GetWebhookCustomer(Commerce.StringParameter parameter,
            System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetWebhookCustomer", HttpMethod.POST);

            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            // The untyped ExecuteAsync is used with the caller's token, and GetCustomerResponse2
            // is deserialized from Content below.
            var response = await RestClient.ExecuteAsync(request, cts.Token);
            // Deserialized only after a 200 status, so a non-200 response always reaches
            // HandleErrorResponse.
            if ((int)response.StatusCode == 200)
            {
                return SimpleJson.DeserializeObject<Commerce.GetCustomerResponse2>(response.Content);
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }

        public async Task<string> GetShortUrl(Guid orderId, string store, System.Threading.CancellationTokenSource cts)
        {
            try
            {
                string shortenAppsUrl = "https://checkout.retail.example";
                // The long address is built from the store segment and the order id in N format,
                // which drops hyphens: store shop1 and id 0f8fad5b-d9cb-469f-a165-70867728950e
                // give /payment/shop1/0f8fad5bd9cb469fa16570867728950e.
                string url = shortenAppsUrl + "/payment/" + store + "/" + orderId.ToString("N");
                string shorturl;

                var request = new RestRequest("GetShortenUrl", HttpMethod.POST);
                request.RequestFormat = RequestDataFormat.Json;

                // The long address is posted as the JSON body, built from a Parameter named url.
                request.AddBody(new Parameter() { Name = "url", Value = url });

                var response = await RestClient.ExecuteAsync(request, cts.Token);
                // The reply is used as raw text and no status is checked; a null Content throws
                // here and lands in the catch.
                shorturl = response.Content.ToString();
                // Quotes around a JSON string and surrounding whitespace are removed, so a body of
                // "abc12" with a trailing newline becomes abc12.
                shorturl = shorturl.Replace("\"", string.Empty).Trim();
                // The result is ready-to-send message text with the short address embedded, not a
                // bare link.
                return "Please pay online at: \n" + shorturl + "\n\nOnline payment made easy.\nPowered by cyleTec.Learn more at http://retail.example";
            }
            catch (Exception)
            {
                // Any exception thrown above yields null, so callers must treat null as "no
                // message available".
                return null;
            }
        }
        /// <summary>
        /// Posts the hybrid-source parameter as JSON with the caller's token and returns the parsed
        /// GetHybridSourceResponse, or null after HandleErrorResponse when the status is not 200.
        /// </summary>
        public async Task<Commerce.GetHybridSourceResponse> GetInventoryWebviewSource(Commerce.GetHybridSourceParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("GetInventoryWebviewSource", HttpMethod.POST);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);

            var response = await RestClient.ExecuteAsync(request, cts.Token);
            // Same ordering as GetWebhookCustomer: the body is parsed only when the status is 200.
            if ((int)response.StatusCode == 200)
            {
                return SimpleJson.DeserializeObject<Commerce.GetHybridSourceResponse>(response.Content);
            }
            else
            {
                HandleErrorResponse(response);
                return null;
            }
        }
    }
}
