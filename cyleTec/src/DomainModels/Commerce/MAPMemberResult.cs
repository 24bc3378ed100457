/*
 * MAPInquiryResult status fields plus the member's MAPData payload.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class MAPMemberResult : MAPInquiryResult
    {
        public MAPData MAP { get; set; }
    }
}
