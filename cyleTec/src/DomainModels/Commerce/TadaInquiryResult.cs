/*
 * Base of TadaChargeResult, TadaRefundResult and TadaTopUpResult: a TadaData payload plus error
 * and status strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TadaInquiryResult
    {
        public TadaData Tada { get; set; }
        public string Error { get; set; }
        public string ErrorDescription { get; set; }
        public string Message { get; set; }
        public string ResponseStatus { get; set; }
    }
}
