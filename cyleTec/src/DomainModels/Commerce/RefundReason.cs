/*
 * Five refund reason keys; each value is its member name in lowercase, so Fraud is fraud.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RefundReason
    {
        public const string Duplicate = "duplicate";
        public const string Customer = "customer";
        public const string Fraud = "fraud";
        public const string Inventory = "inventory";
        public const string Other = "other";
    }
}
