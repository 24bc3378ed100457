/*
 * Describes a gift card transaction to create: the card code with its private key, an amount, a
 * type and an optional order id.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class GenerateGiftCardTransactionParameter
    {
        public string PrivateKey { get; set; }

        public string Code { get; set; }

        public decimal Amount { get; set; }

        public string Type { get; set; }

        public Guid? OrderId { get; set; }
    }
}
