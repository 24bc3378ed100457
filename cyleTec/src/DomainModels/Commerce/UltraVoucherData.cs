/*
 * Voucher payload: ID, code, decimal value, and redemption date as a string, with IsRedeemed held
 * as an int rather than a bool.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UltraVoucherData
    {
        public string VoucherId { get; set; }
        public string VoucherCode { get; set; }
        public decimal VoucherValue { get; set; }
        public string RedemptionDate { get; set; } 
        public int IsRedeemed { get; set; }
    }
}
