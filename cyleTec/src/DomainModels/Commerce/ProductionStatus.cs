/*
 * Two production status keys, pending and completed, as lowercase strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ProductionStatus
    {
        public const string Pending = "pending";
        public const string Completed = "completed";
    }
}
