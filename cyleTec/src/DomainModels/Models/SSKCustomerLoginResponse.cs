/*
 * Customer returned on login; LoyaltyPoints is a nullable long and MetaFields a single string.
 */
using System;

namespace cyleTec.DomainModels.Models
{
    public class SSKCustomerLoginResponse
    {
        public Guid CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string Phone { get; set; }
        public long? LoyaltyPoints { get; set; }
        public string MetaFields { get; set; }
    }
}
