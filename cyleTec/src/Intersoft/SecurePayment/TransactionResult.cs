using System.Collections.Generic;

namespace Intersoft.SecurePayment
{
    /// <summary>
    /// A payment gateway's answer that carries further values (such as "Channel") in Properties.
    /// </summary>
    public class TransactionResult : PaymentResult
    {
        public Dictionary<string, object> Properties { get; set; }
    }
}
