/*
 * Declares store-side asynchronous server calls for gift cards and vouchers, outlets and settings,
 * online orders and their delivery, OTP, notifications, customers, promotions and inventory. From
 * CheckVoucher through ValidateOtp the members take plain arguments and no cancellation source.
 * The rest take a CancellationTokenSource, most of them alongside a single request object.
 * GetOnlineOrders is overloaded across the two styles with different return types.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Checkout;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.ProductAvailability;
using cyleTec.Core.Repositories;
using Intersoft.Fensalix;
using System.Threading;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels
{
	public interface IStoreRestRepository : IRestRepository,ISupportCancellation
	{
		Task<List<GiftCardTransaction>> GetOnlineGiftCardTransactions(Guid giftCardId, CancellationTokenSource cts);
		Task<bool> SetGiftCardIsReset(Guid giftCardId, CancellationTokenSource cts);
		Task<GiftCardValidationResult> ValidateGiftCart(string publicKey, string privateKey, decimal amount, CancellationTokenSource cts);
		Task<VoucherResult> CheckVoucher(string no, Guid paymentTypeId);
		Task<List<AppDataModel>> GetInstalledAppData(Guid storeId);
		Task<List<Outlet>> GetOutlets(string storeName, User user);
		Task<ServerSettings> GetServerSettings();
		Task<StoreSetting> GetStoreSetting(string storeName);
		Task<bool> CheckDiscountAvailability(Guid discountId, Guid customerId);
		/// <summary>
		/// The filter-string overload returns a plain List&lt;Order&gt;. The overload taking
		/// GetNewOnlineOrdersParameter returns a GetOnlineOrdersResponse wrapper instead.
		/// </summary>
		Task<List<Order>> GetOnlineOrders(string filter);
		/// <summary>
		/// The parameterless form. The later overload takes a userId and a cancellation source and
		/// returns the same List&lt;UserNotification&gt; type.
		/// </summary>
		Task<List<UserNotification>> GetUserNotifications();
		Task<List<GiftCardTransaction>> GetGiftCardTransactionByDate(Guid giftCardId, DateTime date);
		Task<bool> IsGiftCardBalanceMatch(Guid giftCardId, int count, DateTime lastRefund);
		Task<bool> RequestOtp(OtpParameter parameter);
		Task<bool> ValidateOtp(OtpParameter parameter);
		/// <summary>
		/// Takes and returns the same SerialNumberValidationData type, so the caller's data and the
		/// validated result share one shape.
		/// </summary>
		Task<SerialNumberValidationData> ValidateSerialNumbers(SerialNumberValidationData parameter, CancellationTokenSource cts);
		Task<S1TopUpResponse> TopUpPoint(S1TopUpParameter parameter, CancellationTokenSource cts);
		Task<SendEmailResponse> SendEmail(SendEmailParameter parameter, CancellationTokenSource cts);
		Task<GetDraftOrderStatusResponse> GetDraftOrderStatus(GetDraftOrderStatusRequest parameter, CancellationTokenSource cts);
		Task<GetDraftOrderResult> GetDrafOrder(GetDraftOrderParameter parameter, CancellationTokenSource cts);
		Task<GetCustomerResponse2> GetWebhookCustomer(StringParameter parameter, CancellationTokenSource cts);
		Task<CheckRefundResponse> CheckRefund(CheckRefundParameter parameter, CancellationTokenSource cts);
		Task<bool> ProcessGiftCardTransactionOnline(ProcessGTCOnlineParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// GetOnlineOrderParameter is also the input of CheckInTransitStatus, GetDeliveryData and
		/// ChangeDriver, so one built parameter can serve each of those calls.
		/// </summary>
		Task<OrderDTO> GetOnlineOrderFromOrderId(GetOnlineOrderParameter parameter, CancellationTokenSource cts);
		Task<UpdateOnlineOrderResponse> UpdateOnlineOrderStatus(UpdateOnlineOrderParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// GetNewOnlineOrdersParameter also feeds GetOnlineOrdersCount and the GetOnlineOrders
		/// overload, so listing, counting and fetching new orders share one input type.
		/// </summary>
		Task<List<OrderDTO>> GetNewOnlineOrders(GetNewOnlineOrdersParameter parameter, CancellationTokenSource cts);
		Task<CheckInTransitStatusResponse> CheckInTransitStatus(GetOnlineOrderParameter parameter, CancellationTokenSource cts);
		Task<GetOnlineOrdersCountResponse> GetOnlineOrdersCount(GetNewOnlineOrdersParameter parameter, CancellationTokenSource cts);
		Task<GetOnlineOrdersResponse> GetOnlineOrders(GetNewOnlineOrdersParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// Returns UpdateOnlineOrderResponse, the same type UpdateOnlineOrderStatus returns.
		/// </summary>
		Task<UpdateOnlineOrderResponse> GetDeliveryData(GetOnlineOrderParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// ChangeDriver and ChangeO2OTable both return CreateOnlineOrderFulfillmentResponse, so
		/// callers read their results alike.
		/// </summary>
		Task<CreateOnlineOrderFulfillmentResponse> ChangeDriver(GetOnlineOrderParameter parameter, CancellationTokenSource cts);
		Task<UpdateOnlineOrderFromPosResponse> UpdateOnlineOrderFromPos(UpdateOnlineOrderFromPosRequest parameter, CancellationTokenSource cts);
		Task<GetOnlineOrderPriceResponse> GetOnlineOrderPrice(GetOnlineOrderPriceRequest parameter, CancellationTokenSource cts);
		Task<string> GetShortUrl(Guid orderId, string store, CancellationTokenSource cts);
		Task<CreateOnlineOrderFulfillmentResponse> ChangeO2OTable(ChangeO2OTableParameter parameter, CancellationTokenSource cts);
		Task<SendReceiptViaWhatsAppResponse> SendReceiptViaWhatsApp(SendReceiptViaWhatsAppRequest parameter, CancellationTokenSource cts);
		Task<CheckPromotionResponse> CheckPromotionValid(PromoLimitParameter parameter, CancellationTokenSource cts);
		Task<List<UserNotification>> GetUserNotifications(Guid userId, CancellationTokenSource cts);
		Task<CheckExistingCustomerResponse> CheckExistingCustomer(CheckExistingCustomerRequest parameter, CancellationTokenSource cts);
		/// <summary>
		/// Its input is the CheckInTransitStatusResponse type that CheckInTransitStatus returns, so
		/// this SKU lookup can be fed directly from that call's result.
		/// </summary>
		Task<Product> GetProductBySku(CheckInTransitStatusResponse parameter, CancellationTokenSource cts);
		Task<AddItemServerResponse> AddItemServer(AddItemServerRequest parameter, CancellationTokenSource cts);
		Task<GetServerDateResponse> GetServerDate(CancellationTokenSource cts);
		Task<GetProductForInventoryModuleResponse> GetProductForInventoryModule(GetProductForInventoryModuleRequest request, CancellationTokenSource cts);
		Task<GetGiftCardAmountResponse> GetGiftCardAmount(GetGiftCardAmountRequest parameter, CancellationTokenSource cts);
		Task<CheckTopUpResponse> CheckTopUp(CheckTopUpRequest parameter, CancellationTokenSource cts);
		Task<GetHybridSourceResponse> GetInventoryWebviewSource(GetHybridSourceParameter parameter, CancellationTokenSource cts);
	}
}
