/*
 * Integer reward codes run 0 to 3 in the declared order, so 2 is BuyProductWithDiscountAmount.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RewardType
    {
        public const int FreeProduct = 0;
        public const int BuyProductWithDiscountPercentage = 1;
        public const int BuyProductWithDiscountAmount = 2;
        public const int BuyProductWithSpecificAmount = 3;
    }
}
