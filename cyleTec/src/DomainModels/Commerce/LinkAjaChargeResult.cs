using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a charge request: Url is the QR payload to show; Error is set when the charge failed; LinkAjaTransactionId identifies the charge for the inquiry, void and refund.
    /// </summary>
    public class LinkAjaChargeResult
    {
        public string Url { get; set; }
        public string LinkAjaTransactionId { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        public string Error { get; set; }
        public bool IsSuccess { get; set; }
    }
}
