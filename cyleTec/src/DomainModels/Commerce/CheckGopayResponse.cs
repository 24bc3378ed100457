/*
 * Check result with PaymentDataModel, ErrorMessage and ErrorKey, identified by OrderId; it derives
 * no IsSuccess.
 */
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckGopayResponse
    {
        public PaymentDataModel PaymentDataModel { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorKey { get; set; }
        public string OrderId { get; set; }
    }
}
