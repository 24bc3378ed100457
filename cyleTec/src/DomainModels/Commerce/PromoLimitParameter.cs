using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Request to check whether limited promotions are still valid for a customer (Guid.Empty for no customer).
    /// </summary>
    public class PromoLimitParameter
    {
        public List<Guid> PromotionIds { get; set; }
        public Guid CustomerId { get; set; }
    }
}
