namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Reward kinds of a buy-get reward by the stored code (see RewardType): Amount is a discount
    /// amount per reward quantity (RewardType.BuyProductWithDiscountAmount), as UpdateCalculation reads it.
    /// </summary>
    public struct BuyGetRewardType
    {
        public const int Amount = RewardType.BuyProductWithDiscountAmount;
    }
}
