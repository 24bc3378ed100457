/*
 * Subscription plan keys; Lite has the same value as RegisterTypes.Lite, and Pro has the same
 * value as cyleTecPayProviderType.Indosat.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SubscriptionPlan
    {
        public const string Starter = "starter";
        public const string Pro = "pro";
        public const string Advanced = "advanced";
        public const string Unlimited = "unlimited";
        public const string Lite = "lite";
        public const string UMKM = "umkm";
    }
}
