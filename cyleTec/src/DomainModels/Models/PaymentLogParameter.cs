/*
 * Collects what is logged about one payment: the PaymentInfo from Intersoft.SecurePayment, type,
 * status, gateway and ids, plus the sent and received payloads as string-keyed dictionaries.
 */
using System;
using System.Collections.Generic;
using Intersoft.SecurePayment;

namespace cyleTec.DomainModels.Models
{
    public class PaymentLogParameter
    {
        public PaymentInfo Info { get; set; }
        public string Type { get; set; }
        public string PaymentStatus { get; set; }
        public string Gateway { get; set; }
        public string Id { get; set; }
        public string PaymentId { get; set; }
        public string ExternalId { get; set; }
        public Dictionary<string, object> Send { get; set; }
        public Dictionary<string, object> Received { get; set; }
    }
}
