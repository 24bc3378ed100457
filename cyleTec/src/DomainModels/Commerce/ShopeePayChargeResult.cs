using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a charge request: Url is the QR payload to show; Error is set when the charge failed; ShopeePayTransactionId identifies the charge for the inquiry, void and refund.
    /// </summary>
    public class ShopeePayChargeResult
    {
        public string Url { get; set; }
        public string ShopeePayTransactionId { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        public string Error { get; set; }
    }
}
