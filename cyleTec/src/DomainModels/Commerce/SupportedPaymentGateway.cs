/*
 * Payment gateway keys as lowercase strings, mostly snake_case, with one constant per method. Each
 * value is a const and is copied into every assembly that references it, so changing a value means
 * rebuilding those callers.
 */
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Payment method keys, matched by exact string; several share values with cyleTecPayGateway
    /// and VoucherPaymentMethodType.
    /// </summary>
    public struct SupportedPaymentGateway
    {
        public const string Bogus = "bogus";
        public const string Cash = "cash";
        /// <summary>
        /// The value is cyletec_pay, all lowercase with an underscore, unlike the member name's
        /// casing.
        /// </summary>
        public const string cyleTecPay = "cyletec_pay";
        public const string ExternalDebit = "external_debit";
        public const string ExternalCredit = "external_credit";
        public const string GiftCard = "gift_card";
        /// <summary>
        /// The value is points, not loyalty_points; VoucherPaymentMethodType.Loyalty holds the same
        /// string.
        /// </summary>
        public const string LoyaltyPoints = "points";
        public const string Voucher = "voucher";
        public const string AccountBalance = "account_balance";
        /// <summary>
        /// Same value as RefundMethod.StoreCredit.
        /// </summary>
        public const string StoreCredit = "store_credit";
        public const string PayPal = "paypal";
        /// <summary>
        /// Same value as ThirdPartyPaymentGateway.Stripe.
        /// </summary>
        public const string Stripe = "stripe";
        public const string Ovo = "ovo";
        public const string Gopay = "gopay";
        public const string EdcObrovio = "edc_obrovio";
        public const string EdcMandiri = "edc_mandiri";
        public const string Dana = "dana";
        /// <summary>
        /// ultra_voucher is a prefix of UltraVoucherMerchant's value, so a StartsWith check would
        /// match both.
        /// </summary>
        public const string UltraVoucher = "ultra_voucher";
        public const string UltraVoucherMerchant = "ultra_voucher_merchant";
        public const string Tada = "tada";
        public const string Custom = "custom";
        public const string LinkAja = "linkaja";
        public const string RevenueMonster = "revenue_monster";
        public const string ShopeePay = "shopeepay";
        public const string Yukk = "yukk";
        public const string Yokke = "yokke";
        /// <summary>
        /// Same value as cyleTecPayCreditCardProviderType.DOKU.
        /// </summary>
        public const string DOKU = "doku";
        public const string Atome = "atome";
        public const string DorbebexMapPoint = "dorbebex_map_point";
        public const string DorbebexPling = "dorbebex_pling";
        public const string DorbebexMapEvoucher = "dorbebex_map_evoucher";
        public const string NicePay = "nicepay";
        public const string SiCepatCOD = "sicepat_cod";
    }
}
