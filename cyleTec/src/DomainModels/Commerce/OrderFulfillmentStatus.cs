/*
 * Order fulfillment levels; NotFulfilled is stored as "none" and PartiallyFulfilled as "partial".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderFulfillmentStatus
    {
        public const string Fulfilled = "fulfilled";
        public const string NotFulfilled = "none";
        public const string PartiallyFulfilled = "partial";
    }
}
