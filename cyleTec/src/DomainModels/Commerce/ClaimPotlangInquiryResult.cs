/*
 * PlingInquiryResult status fields plus the ClaimPotlangData payload.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ClaimPotlangInquiryResult : PlingInquiryResult
    {
        public ClaimPotlangData ClaimPotlangData { get; set; }
    }
}
