/*
 * What happens once an order is paid: the order is fulfilled automatically, gift cards are
 * fulfilled automatically, or fulfillment is manual.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaidOrderBehaviors
    {
        public const string AutomaticFulfillOrder = "auto_order";
        public const string AutomaticFulfillGiftCards = "auto_gift_card";
        public const string ManualFulfill = "manual";
    }
}
