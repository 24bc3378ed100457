/*
 * Shipping rate type keys; values are short words, so WeightBased is weight, unlike the
 * ShippingRateFreeCondition member names.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ShippingRateType
    {
        public const string FreeShipping = "free";
        public const string WeightBased = "weight";
        public const string PriceBased = "price";
        public const string Integrated = "integrated";
		public const string DistanceBased = "distance";
	}
}
