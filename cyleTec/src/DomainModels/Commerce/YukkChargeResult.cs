using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a charge request: Url is the QR payload to show; Error is set when the charge failed; YukkTransactionId identifies the charge for the inquiry, void and refund.
    /// </summary>
    public class YukkChargeResult
    {
        public string Url { get; set; }
        public string YukkTransactionId { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        public string Error { get; set; }
    }
}
