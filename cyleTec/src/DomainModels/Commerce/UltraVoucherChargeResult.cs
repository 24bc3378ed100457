/*
 * Charge result with exactly the UltraVoucherInquiryResult fields, adding nothing.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UltraVoucherChargeResult : UltraVoucherInquiryResult
    {
    }
}
