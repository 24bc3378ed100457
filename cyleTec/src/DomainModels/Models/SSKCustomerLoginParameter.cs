/*
 * Login data: a PIN hash, a phone number and a customer Guid.
 */
using System;

namespace cyleTec.DomainModels.Models
{
    public class SSKCustomerLoginParameter
    {
        public string PinHash { get; set; }
        public string Phone { get; set; }
        public Guid CustomerId { get; set; }
    }
}
