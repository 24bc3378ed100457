/*
 * PlingInquiryResult status fields plus one voucher's PlingVoucherInfo.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PlingVoucherInquiryResult : PlingInquiryResult
    {
        public PlingVoucherInfo PlingVoucherInfo { get; set; }
    }
}
