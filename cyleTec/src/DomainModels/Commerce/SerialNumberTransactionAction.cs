/*
 * Serial number actions as lowercase keys. Two come in pairs: Transfer with CancelTransfer, and
 * Fulfill with CancelFulfill, where each cancel value is the base value with a cancel_ prefix.
 * Removed and Delete are separate values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SerialNumberTransactionAction
    {
        public const string Create = "create";
        public const string Sales = "sales";
        public const string Transfer = "transfer";
        public const string CancelTransfer = "cancel_transfer";
        public const string Received = "received";
        public const string Refund = "refund";
        public const string Fulfill = "fulfill";
        public const string CancelFulfill = "cancel_fulfill";
        public const string Removed = "removed";
        public const string Delete = "delete";
    }
}
