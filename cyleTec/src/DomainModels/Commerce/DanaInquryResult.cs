using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a payment status inquiry (also to a void or refund): IsSuccess means paid; IsInquirySuccess means the check worked but the payment is still pending.
    /// </summary>
    public class DanaInquryResult
    {
        public bool IsSuccess { get; set; }
        public bool IsInquirySuccess { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        public string Error { get; set; }
    }
}
