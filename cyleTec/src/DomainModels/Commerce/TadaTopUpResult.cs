/*
 * Top-up result with exactly the TadaInquiryResult fields, adding nothing.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TadaTopUpResult : TadaInquiryResult
    {
    }
}
