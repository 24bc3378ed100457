/*
 * Reward for product discounts; it adds nothing to PromotionRewardBase, so only its type sets it
 * apart.
 */
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels
{
    public class DiscountProductReward : PromotionRewardBase
    {     
    }
}
