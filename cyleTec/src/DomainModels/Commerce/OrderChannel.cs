/*
 * Channels an order comes through; "pos" and "web" are also NotificationChannel values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderChannel
    {
        public const string PointOfSale = "pos";
        public const string Online = "web";
        public const string MarketPlace = "marketplace";
        public const string FoodDelivery = "food_delivery";
    }
}
