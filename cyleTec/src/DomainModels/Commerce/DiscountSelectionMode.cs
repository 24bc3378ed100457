/*
 * Selection modes; CustomAmount and CustomPercentage hold the same text as DiscountType.Amount and
 * DiscountType.Percentage.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountSelectionMode
    {
        public const string CustomAmount = "amount";
        public const string CustomPercentage = "percentage";
        public const string Predefined = "predefined";
    }
}
