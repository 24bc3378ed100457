/*
 * Food and drink service kinds for an order; Delivery and PickUp equal the OnlineOrderStateType
 * values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderFnBStatus
    {
        public const string TakeAway = "take_away";
        public const string DineIn = "dine_in";
        public const string Delivery = "delivery";
        public const string PickUp = "pick_up";
        public const string Compliment = "compliment";
    }
}
