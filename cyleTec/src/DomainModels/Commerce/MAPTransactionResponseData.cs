/*
 * Point totals and member details for a MAP transaction. Integer counters cover expired, earned,
 * burned, available, locked and soon-expiring points, plus the points burned and earned in this
 * transaction. PointBalance is a double, as in MAPData. Identity, name and phone fields are
 * strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class MAPTransactionResponseData
    {
        public int TotalPointsExpired { get; set; }
        public int TotalPointsEarned { get; set; }
        public int TotalPointsBurned { get; set; }
        public int TotalAvailablePoints { get; set; }
        public int TotalPointsEarnLocked { get; set; }
        public int TotalPointsExpireSoon { get; set; }
        public int BurnedPoints { get; set; }
        public int EarnedPoints { get; set; }
        public int TotalPointsBurnLocked { get; set; }
        public int BurnedRetailValue { get; set; }
        public string TransactionId { get; set; }
        public string AccountId { get; set; } 
        public string FirstName { get; set; } 
        public string LastName { get; set; } 
        public string PhoneNumber { get; set; } 
        public double PointBalance { get; set; }
    }
}
