/*
 * Loyalty provider keys without a shared pattern: hyphenated names sit beside single words such as
 * "map".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct LoyaltyProvider
    {
        public const string PeltalioOne = "s1-loyalty";
        public const string Tada = "tada";
        public const string cyleTecLoyalty = "loyalty-points";
        public const string MAP = "map";
    }
}
