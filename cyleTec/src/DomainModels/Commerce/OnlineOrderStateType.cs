/*
 * Handover kinds for an online order; both values match OrderFnBStatus.Delivery and
 * OrderFnBStatus.PickUp.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OnlineOrderStateType
    {
        public const string Delivery = "delivery";
        public const string PickUp = "pick_up";
    }
}
