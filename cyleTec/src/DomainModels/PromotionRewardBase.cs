/*
 * Base for promotion rewards: how many were given, the resulting amount, and the promotion they
 * came from.
 */
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels
{
    public class PromotionRewardBase
	{
		public int RewardQuantity { get; set; }
		public decimal ResultAmount { get; set; }
		public Promotion SourcePromotion { get; set; } 
    }
}
