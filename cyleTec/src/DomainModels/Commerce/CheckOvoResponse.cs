/*
 * Check result with PaymentDataModel, error text and ErrorKey, identified by MerchantInvoice; it
 * derives no IsSuccess.
 */
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckOvoResponse
    {
        public PaymentDataModel PaymentDataModel { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorKey { get; set; }
        public string MerchantInvoice { get; set; }
    }
}
