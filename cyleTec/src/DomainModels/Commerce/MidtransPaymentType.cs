/*
 * Payment type keys as lower-case snake_case text. Some differ from this code's other keys for the
 * same idea: ConvenientStore is "cstore" here but "convenient_store" in PaymentMethodType.
 * BankTransfer and CreditCard, on the other hand, match PaymentMethodType.BankTransfer and
 * PaymentCategory.CreditCard.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct MidtransPaymentType
    {
        public const string Akulaku = "akulaku";
        public const string BankTransfer = "bank_transfer";
        public const string OBROVIOKlikPay = "obrovio_klikpay";
        public const string BRIEpay = "bri_epay";
        public const string CIMBClick = "cimb_clicks";
        public const string ConvenientStore = "cstore";
        public const string CreditCard = "credit_card";
        public const string DanamonOnline = "danamon_online";
        public const string Echannel = "echannel";
        public const string Gopay = "gopay";
        public const string MandiriClickPay = "mandiri_clickpay";
        public const string MandiriECash = "mandiri_ecash";
        public const string TelkomselCash = "telkomsel_cash";
    }
}
