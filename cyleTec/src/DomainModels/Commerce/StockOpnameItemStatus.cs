/*
 * Stock opname item status keys; pending, approved and rejected also appear in StockOpnameStatus,
 * while obsolete and overwritten appear only here.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StockOpnameItemStatus
    {
        public const string Obsolete = "obsolete";
        public const string Overwritten = "overwritten";
        public const string Rejected = "rejected";
        public const string Pending = "pending";
        public const string Approved = "approved";
    }
}
