/*
 * Check result pairing a PaymentDataModel with error text, an ErrorKey and MerchantTransId; it
 * derives no IsSuccess.
 */
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckDanaResponse
    {
        public PaymentDataModel PaymentDataModel { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorKey { get; set; }
        public string MerchantTransId { get; set; }
    }
}
