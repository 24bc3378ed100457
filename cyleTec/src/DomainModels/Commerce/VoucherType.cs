/*
 * Voucher type keys; ProductVariant's value is Product's value followed by _variant.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct VoucherType
    {
        public const string AllOrders = "all_orders";
        public const string Collection = "collection";
        public const string Product = "product";
        public const string ProductVariant = "product_variant";
    }
}
