/*
 * Refund result with exactly the TadaInquiryResult fields, adding nothing.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TadaRefundResult : TadaInquiryResult
    {
    }
}
