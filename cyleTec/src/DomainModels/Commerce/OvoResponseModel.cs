using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to an OVO charge, reversal or refund. Status is "success" when the payment went through; ErrorMessage and Message describe a failure; ResponseObject is the OVO host's answer.
    /// </summary>
    public class OvoResponseModel
    {
        public string Status { get; set; }
        public string Message { get; set; }
        public string ErrorMessage { get; set; }
        public OvoPaymentResponseModel ResponseObject { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
    }
}
