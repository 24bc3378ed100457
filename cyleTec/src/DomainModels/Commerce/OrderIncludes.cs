/*
 * Names of related order data, written as run-together lower-case words with no separators, such
 * as "orderdetails".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderIncludes
    {
        public const string DiscountDetails = "discountdetails";
        public const string OrderDetails = "orderdetails";
        public const string PromotionDetails = "promotiondetails";
        public const string TrackInventory = "trackinventory";
        public const string Transactions = "transactions";
    }
}
