/*
 * Per-outlet settings that AppDataModel parses from Properties when AppId is s1-loyalty. Each
 * entry names an outlet by Guid and may carry a decimal minimum amount.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
    public class S1LoyaltyOutletSetting
    {
        public Guid OutletId { get; set; }
        public string OutletName { get; set; }
        public string TenantId { get; set; }
        public decimal? MinimumAmount { get; set; }
    }
    
    public class S1LoyaltyModel : AppDataPropertiesModel
    {
        public List<S1LoyaltyOutletSetting> OutletSettings { get; set; }
    }
}
