/*
 * Payment category keys as lower-case snake_case text. Several of them equal PaymentMethodType
 * values, such as "gopay", "ovo", "dana", "linkaja", "shopeepay", "yukk", "doku", "ultra_voucher"
 * and "sicepat_cod". GiftCard and CreditCard differ from their PaymentMethodType counterparts,
 * which are "giftcard" and "creditcard".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentCategory
    {
        public const string CreditCard = "credit_card";
        public const string DebitCard = "debit_card";
        /// <summary>
        /// "credit_card" is a prefix of this value, so keys must be matched whole to keep the two
        /// apart.
        /// </summary>
        public const string CreditCardAdditional = "credit_card_additional";
        public const string OmniPayment = "omni_payment";
        public const string Installment = "installment";
        public const string Yap = "yap";
        public const string GoPay = "gopay";
        public const string MidTrans = "midtrans";
        public const string OVO = "ovo";
        public const string PayPal = "paypal";
        public const string Allowance = "allowance";
        public const string UltraVoucher = "ultra_voucher";
        /// <summary>
        /// This value is UltraVoucher's value with "_merchant" added, so a starts-with test on
        /// "ultra_voucher" matches both.
        /// </summary>
        public const string UltraVoucherMerchant = "ultra_voucher_merchant";
        /// <summary>
        /// The value is spelled "renlatec_dasz", unlike the constant name.
        /// </summary>
        public const string ZalnoNix = "renlatec_dasz";
        /// <summary>
        /// Plural form, unlike PaymentMethodType.ConvenientStore, which is "convenient_store".
        /// </summary>
        public const string ConvenienceStores = "convenience_stores";
        public const string Tada = "tada";
        public const string LinkAja = "linkaja";
        public const string ShopeePay = "shopeepay";
        public const string Dana = "dana";
        public const string GiftCard = "gift_card";
        /// <summary>
        /// EdcObrovio and EdcMandiri are per-bank card terminal categories; EdcMandiri equals
        /// PaymentTypeGateway.EdcMandiri.
        /// </summary>
        public const string EdcObrovio = "edc_obrovio";
        public const string EdcMandiri = "edc_mandiri";
        public const string DOKU = "doku";
        /// <summary>
        /// The Dorbebex categories share the "dorbebex_" prefix.
        /// </summary>
        public const string DorbebexInstantVoucher = "dorbebex_instant_voucher";
        public const string DorbebexPotlang = "dorbebex_potlang";
        public const string DorbebexMapPoint = "dorbebex_map_point";
        public const string SiCepatCOD = "sicepat_cod";
        public const string Yukk = "yukk";

    }
}
