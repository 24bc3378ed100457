using System.Collections.Generic;

namespace Intersoft.SecurePayment
{
    /// <summary>
    /// What a payment was made with: the amount, the gateway service and channel, the merchant
    /// credentials used, and further gateway values (BatchNo, CardType, MerchantId, ...) in Properties.
    /// </summary>
    public class PaymentInfo
    {
        public decimal Amount { get; set; }
        public string Channel { get; set; }
        public int PaymentGatewayServiceId { get; set; }
        public PaymentCredentials Credentials { get; set; }
        public Dictionary<string, object> Properties { get; set; }
    }
}
