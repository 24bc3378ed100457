/*
 * Promotion type keys; BuyAGetB has the value buy_get, and DiscountByShipping has
 * discount_shipping.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PromotionType
	{
		public const string DiscountByProduct = "discount_product";
		public const string DiscountByOrder = "discount_order";
		public const string BuyAGetB = "buy_get";
        public const string DiscountByShipping = "discount_shipping";
    }
}
