/*
 * Returns the payment setting data or an error message.
 */
using cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.Commerce
{
    public class LoadPaymentSettingResponse
    {
        public PaymentSetting Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
