/*
 * Discount calculation kinds; "percentage" is also the end of "lowest_price_percentage", so an
 * EndsWith test would match both values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountType
    {
        public const string Percentage = "percentage";
        public const string Amount = "amount";
        public const string SpecificAmount = "specific_amount";
        public const string LowestPricePercentage = "lowest_price_percentage";
        public const string Selection = "selection";
    }
}
