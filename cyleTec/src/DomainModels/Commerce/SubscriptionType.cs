/*
 * Subscription period keys; Monthly has the same value as UsageTimeLimitType.Monthly.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SubscriptionType
    {
        public const string Monthly = "monthly";
        public const string Annually = "annually";
    }
}
