/*
 * Voucher payment keys; each value also appears in SupportedPaymentGateway, so Loyalty is points.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct VoucherPaymentMethodType
    {
        public const string Tada = "tada";
        public const string Loyalty = "points";
        public const string Voucher = "voucher";
        public const string SiCepatCOD = "sicepat_cod";
    }
}
