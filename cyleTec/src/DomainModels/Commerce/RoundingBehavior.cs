/*
 * Rounding behavior keys; RoundingBottom's value is rounding_bottom, alongside rounding_up and
 * automatic.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RoundingBehavior
    {
        public const string Automatic = "automatic";
        public const string RoundingUp = "rounding_up";
        public const string RoundingBottom = "rounding_bottom";
    }
}
