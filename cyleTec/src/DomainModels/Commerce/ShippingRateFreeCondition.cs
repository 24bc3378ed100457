/*
 * Enum counterpart of three ShippingRateType keys, with implicit values 0 to 2.
 */
namespace cyleTec.DomainModels.Commerce
{
    public enum ShippingRateFreeCondition
    {
        WeightBased,
        PriceBased,
        DistanceBased
    };
}
