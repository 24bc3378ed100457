/*
 * Error, description, message and response status fields inherited by MAPChargeResult,
 * MAPMemberResult and MAPTopUpResult.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class MAPInquiryResult
    {
        public string Error { get; set; }
        public string ErrorDescription { get; set; }
        public string Message { get; set; }
        public string ResponseStatus { get; set; }
    }
}
