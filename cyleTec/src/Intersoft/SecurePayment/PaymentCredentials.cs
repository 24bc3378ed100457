namespace Intersoft.SecurePayment
{
    /// <summary>
    /// The merchant account a payment was made through.
    /// </summary>
    public class PaymentCredentials
    {
        public string MerchantId { get; set; }
    }
}
