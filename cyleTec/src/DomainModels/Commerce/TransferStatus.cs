/*
 * Transfer status keys; Pending and Completed have the same values as ProductionStatus.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TransferStatus
    {
        public const string Pending = "pending";
        public const string Started = "started";
        public const string Partial = "partial";
        public const string Completed = "completed";
    }
}
