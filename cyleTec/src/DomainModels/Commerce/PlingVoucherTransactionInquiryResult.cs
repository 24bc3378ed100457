/*
 * PlingInquiryResult status fields plus the PlingVoucherTransactionData outcome.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PlingVoucherTransactionInquiryResult : PlingInquiryResult
    {
        public PlingVoucherTransactionData PlingVoucherTransactionData { get; set; }
    }
}
