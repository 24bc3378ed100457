/*
 * Outcome of a buy-and-get promotion on an order: the rewarded product, amount and type, how often
 * it applied, and the order lines that earned it.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels
{
	public class BuyGetReward : PromotionRewardBase
    {
        public Guid RewardProductId { get; set; }		
		public decimal RewardAmount { get; set; }
        public int RewardType { get; set; }
		public int RewardAppliedCount { get; set; }
		public IList<OrderDetail> SourceOrderDetails { get; set; }
    }
}
