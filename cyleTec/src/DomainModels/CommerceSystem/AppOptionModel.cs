/*
 * Describes one purchasable app option. Its one-time, monthly and yearly prices are each nullable,
 * so any of them may be left unset.
 */
using System;


namespace cyleTec.DomainModels.CommerceSystem {
    public class AppOptionModel : Intersoft.AppFramework.Models.ModelBase {
        public Guid OptionId { get; set; }

        public string OptionDescription { get; set; }

        public decimal? OneTimePrice { get; set; }

        public decimal? MonthlyPrice { get; set; }

        public decimal? YearlyPrice { get; set; }

        public int IncludedOutletCount { get; set; }
    }
}
