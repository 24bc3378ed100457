/*
 * Payment transaction type keys; Refund has the same value as WebhookType.Refund and
 * SerialNumberTransactionAction.Refund.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TransactionType
    {
        public const string Authorization = "authorization";
        public const string Sale = "sale";
        public const string Refund = "refund";
        public const string Capture = "capture";
        public const string Void = "void";
    }
}
