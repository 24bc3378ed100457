/*
 * Payout type keys; ExcludeDigital's value uses a hyphen, exclude-digital.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StorePayoutType
    {
        public const string None = "none";
        public const string Default = "default";
        public const string ExcludeDigital = "exclude-digital";
    }
}
