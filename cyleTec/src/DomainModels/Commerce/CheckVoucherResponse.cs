/*
 * Result holding a Voucher in Data alongside an ErrorKey string; it derives no IsSuccess.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CheckVoucherResponse
    {
        public Voucher Data { get; set; }
        public string ErrorKey { get; set; }
    }
}
