/*
 * Payout states; InProgress ("in_progress") and Processing ("processing") are separate values, as
 * are Approved and Completed, so one cannot be read as the other.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PayoutStatus
    {
        public const string Pending = "pending";
        public const string InProgress = "in_progress";
        public const string Completed = "completed";
        public const string Failed = "failed";
        public const string Skip = "skip";
        public const string Approved = "approved";
        public const string Processing = "processing";
    }
}
