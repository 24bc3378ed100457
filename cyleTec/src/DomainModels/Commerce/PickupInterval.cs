/*
 * Pickup slot lengths as hh:mm:ss text, the same strings as OrderPreparation's Min15, Min30 and
 * Min60.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PickupInterval
    {
        public const string Min15 = "00:15:00";
        public const string Min30 = "00:30:00";
        public const string Min60 = "01:00:00";
    }
}
