/*
 * Wishlist type keys; Default has the same value as ProductHeaderType.Default.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct WishlistTypes
    {
        public const string Default = "default";
        public const string NotifyStock = "notify_stock";
    }
}
