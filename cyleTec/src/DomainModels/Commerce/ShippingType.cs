/*
 * Shipping type keys; SameDay's value, sameday, has no separator.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ShippingType
    {
        public const string Instant = "instant";
        public const string SameDay = "sameday";
        public const string Standard = "standard";
    }
}
