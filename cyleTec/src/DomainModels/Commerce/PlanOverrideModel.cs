/*
 * Holds overrides for a subscription plan. Its prices, rates and limits are nullable so that an
 * absent value stays distinct from zero, and it adds per-register charges by register kind and
 * deduction options.
 */
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class PlanOverrideModel : EntityBase
    {
        public bool Enabled { get; set; }
        public string BasePlan { get; set; }
        public string Promotion { get; set; }
        public decimal? MonthlyAmount { get; set; }
        public decimal? YearlyAmount { get; set; }
        public decimal? MonthlyRegisterCharge { get; set; }
        public decimal? YearlyRegisterCharge { get; set; }
        /// <summary>
        /// The two rates are double while every money amount here is decimal, so arithmetic that
        /// mixes them needs an explicit conversion.
        /// </summary>
        public double? CreditCardRate { get; set; }
        public double? TransactionFeeRate { get; set; }
        public int? LimitOrders { get; set; }
        public int? LimitOutlets { get; set; }
        public int? LimitProducts { get; set; }
        public int? IncludedRegisters { get; set; }
        /// <summary>
        /// Unlike its neighbours this is a plain bool, so it is always true or false and never
        /// unset.
        /// </summary>
        public bool IsOneTimeCharge { get; set; }

        public decimal? SameOutletRegisterChargeMonthly { get; set; }
        public decimal? SameOutletRegisterChargeYearly { get; set; }

        public decimal? KitchenDisplayRegisterChargeMonthly { get; set; }
        public decimal? KitchenDisplayRegisterChargeYearly { get; set; }

        public decimal? iViewRegisterChargeMonthly { get; set; }
        public decimal? iViewRegisterChargeYearly { get; set; }

        /// <summary>
        /// These nullable bools keep three states: true, false and not set.
        /// </summary>
        public bool? AsDailyFee { get; set; }
        public decimal? DeductionFee { get; set; }
        public bool? IsChargeOnlyAnyTransactions { get; set; }
        public DateTime? DeductStartDate { get; set; }
    }
}
