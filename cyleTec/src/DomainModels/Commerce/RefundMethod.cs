/*
 * Refund method keys; StoreCredit has the same value as SupportedPaymentGateway.StoreCredit, and
 * the other three do not appear there.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RefundMethod
    {
        public const string PaymentGateway = "payment_gateway";
        public const string StoreCredit = "store_credit";
        public const string Discount = "discount";
        public const string Manual = "manual";
    }
}
