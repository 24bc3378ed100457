/*
 * Discount conditions; "product" is a prefix of "product_variant", so whole values must be
 * compared, not starts-with tests.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountCondition
    {
        public const string AllOrders = "all_orders";
        public const string OrdersOver = "orders_over";
        public const string Collection = "collection";
        public const string Product = "product";
        public const string ProductVariant = "product_variant";
    }
}
