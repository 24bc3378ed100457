/*
 * Stock opname status keys; submitted and processing are the two values that StockOpnameItemStatus
 * does not share.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StockOpnameStatus
    {
        public const string Rejected = "rejected";
        public const string Approved = "approved";
        public const string Pending = "pending";
        public const string Submitted = "submitted";
        public const string Processing = "processing";
    }
}
