/*
 * Usage caps for a promotion: amount and period-amount limits, use counts, per-customer limits,
 * and a time-limit setting with a day of month or week. The nullable fields let an unset value
 * stay distinct from zero.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels
{
    public class UsageLimit
    {
        public decimal? LimitAmount { get; set; }
        public decimal? PeriodLimitAmount { get; set; }
        public int? Limit { get; set; }
        public bool OneTimePerCustomer { get; set; }
        public int? CustomerCountLimit { get; set; }
        public bool IsEnableTimeLimit { get; set; }
        public string TimeLimitType { get; set; }
        public int? DayOfMonth { get; set; }
        public int? DayOfWeek { get; set; }
    }

    /// <summary>
    /// Partner promotion limits: its own inherited fields plus a separate StoreLimit of the same
    /// shape.
    /// </summary>
    public class PartnerPromoUsageLimit : UsageLimit
    {
        public UsageLimit StoreLimit { get; set; }
    }
}
