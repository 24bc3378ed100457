/*
 * Status fields inherited by ClaimPotlangInquiryResult, PotlangInquiryResult,
 * PlingVoucherInquiryResult and PlingVoucherTransactionInquiryResult.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PlingInquiryResult
    {
        public string Error { get; set; }
        public string ErrorDescription { get; set; }
        public string Message { get; set; }
        public string ResponseStatus { get; set; }
    }
}
