using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a charge request: Url is the QR payload to show; Error is set when the charge failed; GoPayTransactionId identifies the charge for the inquiry, void and refund.
    /// </summary>
    public class GopayChargeResult
    {
        public string Url { get; set; }
        public string GoPayTransactionId { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        public string Error { get; set; }
    }
}
