/*
 * Payment method keys. Most are lower-case, often snake_case, but some run their words together,
 * such as "ebanking" and "mbanking". Some also differ from PaymentCategory's key for the same
 * idea, so the two sets cannot be swapped by text.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentMethodType
    {  
        public const string Manual = "manual";
        /// <summary>
        /// The only upper-case value here; a case-sensitive comparison with "cod" will not match
        /// it.
        /// </summary>
        public const string COD = "COD";
        /// <summary>
        /// Written "giftcard", while PaymentCategory.GiftCard is "gift_card".
        /// </summary>
        public const string GiftCard = "giftcard";
        public const string CreditCard = "creditcard";
        public const string Installment = "installment";
        public const string eBanking = "ebanking";
        public const string mBanking = "mbanking";
        public const string ConvenientStore = "convenient_store";
        public const string BankTransfer = "bank_transfer";
        public const string Paypal = "paypal";
        public const string Alipay = "alipay";
        public const string Bitcoin = "bitcoin";
        public const string ApplePay = "applepay";
        public const string StoreCredit = "store_credit";
        public const string Yap = "yap";
        public const string GoPay = "gopay";
        public const string OVO = "ovo";
        public const string Dana = "dana";
        public const string LinkAja = "linkaja";
        public const string ShopeePay = "shopeepay";
        public const string Yukk = "yukk";
        public const string Yokke = "yokke";
        public const string PayInStore = "pay_in_store";
        public const string DOKU = "doku";
        public const string Atome = "atome";
        public const string UltraVoucher = "ultra_voucher";
        public const string cyleTecPayQRIS = "cyletecpay_qris";
        public const string SiCepatCOD = "sicepat_cod";
    }
}
