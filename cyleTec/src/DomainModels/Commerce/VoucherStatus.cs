/*
 * Voucher status keys: available, used or expired, in lowercase.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct VoucherStatus
    {
        public const string Available = "available";
        public const string Used = "used";
        public const string Expired = "expired";
    }
}
