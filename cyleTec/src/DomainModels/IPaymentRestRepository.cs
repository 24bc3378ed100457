/*
 * Declares asynchronous wallet and voucher payment calls grouped by provider. Each group is built
 * from some of these: charge, charge URL, inquiry, refund, reverse, void and top-up requests. Most
 * methods take either one provider parameter object or the loose set of order, store, amount,
 * channel, currency and gateway-service id, plus a CancellationTokenSource that lets the caller
 * stop a pending request.
 */
using System;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using System.Threading;
using cyleTec.Core.Repositories;
using cyleTec.DomainModels.Checkout;
using cyleTec.DomainModels.Models;
using Intersoft.AppFramework.StorageServices;

namespace cyleTec.DomainModels
{
	public partial interface IPaymentRestRepository : IRestRepository, ISupportCancellation
	{
		/// <summary>
		/// Returns the same type as GetYapStringBuilder, but takes the inputs bundled in an
		/// OvoParameter instead of as separate arguments.
		/// </summary>
		Task<YapStringBuilderResponseModel> GetYapStringBuilder2(OvoParameter parameter,CancellationTokenSource cts);
		Task<YapStringBuilderResponseModel> GetYapStringBuilder(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts);
		/// <summary>
		/// The bundled-parameter form of GetYapInquiry, again passing an OvoParameter.
		/// </summary>
		Task<YapInquiryResponseModel> GetYapInquiry2(OvoParameter parameter, CancellationTokenSource cts);
		Task<YapInquiryResponseModel> GetYapInquiry(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts);
		Task<GopayChargeResult> GetGoPayChargeUrl(GoPayParameter parameter, CancellationTokenSource cts);
		Task<GopayInquryResult> GetGoPayInquiry(GoPayParameter parameter, CancellationTokenSource cts);
		Task<LinkAjaChargeResult> GetLinkAjaChargeUrl(LinkAjaParameter parameter, CancellationTokenSource cts);
		Task<LinkAjaInquryResult> GetLinkAjaInquiry(LinkAjaParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// Returns GopayInquryResult, the same type as GetGoPayInquiry, so refund and inquiry
		/// outcomes are read the same way.
		/// </summary>
		Task<GopayInquryResult> RefundGoPay(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts);
		Task<OvoResponseModel> ChargeOvo(OvoParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// Takes a PaymentDataModel and no CancellationTokenSource, so this signature gives the
		/// caller no token for cancelling the refund.
		/// </summary>
		Task<OvoResponseModel> RefundOvo(PaymentDataModel paymentDataModel);
		Task<OvoResponseModel> ReverseOvo(OvoParameter parameter, CancellationTokenSource cts);
		Task<OvoReferenceAndBatchModel> GetOvoReferenceAndBatchNumber(Guid storeId, CancellationTokenSource cts);
		/// <summary>
		/// Takes one preformatted string and returns only a bool, unlike the other Ovo calls, which
		/// take an OvoParameter.
		/// </summary>
		Task<bool> SentOvoFailed(string parameter);
		Task<UltraVoucherInquiryResult> InquiryUltraVoucher(UltraVoucherParameter parameter, CancellationTokenSource cts);
		Task<UltraVoucherChargeResult> ChargeUltraVoucher(UltraVoucherParameter parameter, CancellationTokenSource cts);
		Task<TadaInquiryResult> InquiryTada(TadaParameter parameter, CancellationTokenSource cts);
		Task<TadaChargeResult> ChargeTada(TadaParameter parameter, CancellationTokenSource cts);
		Task<TadaTopUpResult> SendPhoneTada(TadaParameter parameter, CancellationTokenSource cts);
		Task<TadaRefundResult> RefundTada(TadaParameter parameter, CancellationTokenSource cts);
		Task<DanaChargeResult> ChargeDana(DanaParameter parameter, CancellationTokenSource cts);
		Task<DanaInquryResult> GetDanaInquiry(DanaParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// Unlike RefundGoPay, the Dana refund and void both also need the transactionID. The
		/// refund additionally takes a refundId Guid, which the void does not.
		/// </summary>
		Task<DanaInquryResult> RefundDana(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts, string transactionID, Guid refundId);
		Task<DanaInquryResult> VoidDana(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts, string transactionID);
		/// <summary>
		/// Shares its DanaParameter input and DanaChargeResult output with ChargeDana; only the
		/// name separates the two calls.
		/// </summary>
		Task<DanaChargeResult> GetDanaChargeUrl(DanaParameter parameter, CancellationTokenSource cts);
		Task<ShopeePayChargeResult> ChargeShopeePay(ShopeePayParameter parameter, CancellationTokenSource cts);
		Task<ShopeePayInquryResult> GetShopeePayInquiry(ShopeePayParameter parameter, CancellationTokenSource cts);
		/// <summary>
		/// Like the Dana pair, the ShopeePay refund and void take the transactionID after the
		/// cancellation source, but they take no refundId.
		/// </summary>
		Task<ShopeePayInquryResult> RefundShopeePay(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts, string transactionID);
		Task<ShopeePayInquryResult> VoidShopeePay(Guid orderId, Guid storeId, decimal amount,
			string channel, string currency, int paymentGatewayServiceId, CancellationTokenSource cts, string transactionID);
		Task<ShopeePayChargeResult> GetShopeePayChargeUrl(ShopeePayParameter parameter, CancellationTokenSource cts);
		Task<YukkChargeResult> GetYukkChargeUrl(YukkParameter parameter, CancellationTokenSource cts);
		Task<YukkInquryResult> GetYukkInquiry(YukkParameter parameter, CancellationTokenSource cts);
	}
}
