namespace Intersoft.SecurePayment
{
    /// <summary>
    /// The answer of a payment gateway; Id is the gateway's id of the payment.
    /// </summary>
    public class PaymentResult
    {
        public string Id { get; set; }
    }
}
