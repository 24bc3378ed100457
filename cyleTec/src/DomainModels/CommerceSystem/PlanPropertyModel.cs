/*
 * Plain nullable charge amounts, monthly and yearly, for extra registers of three kinds. Unlike
 * the neighbouring models, it doesn't derive from ModelBase.
 */
#region


#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class PlanPropertyModel
    {
        public decimal? SameOutletRegisterChargeMonthly { get; set; }

        public decimal? SameOutletRegisterChargeYearly { get; set; }

        public decimal? KitchenDisplayRegisterChargeMonthly { get; set; }

        public decimal? KitchenDisplayRegisterChargeYearly { get; set; }

        public decimal? iViewRegisterChargeMonthly { get; set; }

        public decimal? iViewRegisterChargeYearly { get; set; }
    }
}
