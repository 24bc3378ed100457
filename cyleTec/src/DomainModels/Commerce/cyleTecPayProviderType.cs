/*
 * Provider keys; Indosat's value is pro, the same as SubscriptionPlan.Pro.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct cyleTecPayProviderType
    {
        public const string Mandiri = "mandiri";
        public const string Indosat = "pro";
    }
}
