/*
 * Voucher details in PlingVoucherInquiryResult: organization, brand and company IDs, start, end
 * and expiry, status, type, and redemption time. All times are strings that callers must parse;
 * only Value is numeric.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PlingVoucherInfo
    {
        public string Id { get; set; }
        public string OrganizationOid { get; set; }
        public string BrandOid { get; set; }
        public string CompanyOid { get; set; }
        public string StartAt { get; set; }
        public string EndAt { get; set; }
        public string ShortName { get; set; }
        public decimal Value { get; set; }
        public string Status { get; set; }
        public string VoucherType { get; set; }
        public string IvoucherId { get; set; }
        public string ExpiredAt { get; set; }
        public string RedeemedAt { get; set; }
    }
}
