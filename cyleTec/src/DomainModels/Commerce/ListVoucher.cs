/*
 * Voucher entry in ClaimPotlangData.ListVoucher. It has the same identity, period and status
 * fields as PlingVoucherInfo, but no RedeemedAt, and adds the integers Multiply and AppliedAll.
 * Dates stay strings; Value is a decimal.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ListVoucher
    {
        public string Id { get; set; }
        public string OrganizationOid { get; set; }
        public string BrandOid { get; set; }
        public string CompanyOid { get; set; }
        public string StartAt { get; set; }
        public string EndAt { get; set; } 
        public string ShortName { get; set; } 
        public string Status { get; set; } 
        public string VoucherType { get; set; } 
        public string IvoucherId { get; set; } 
        public string ExpiredAt { get; set; }
        public decimal Value { get; set; }
        public int Multiply { get; set; }
        public int AppliedAll { get; set; }
    }
}
