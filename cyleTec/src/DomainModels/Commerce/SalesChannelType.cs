/*
 * Sales channel keys: food_delivery or marketplace, as snake_case strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SalesChannelType
    {
		public const string FoodDelivery = "food_delivery";
		public const string Marketplace = "marketplace";
    }
}
