/*
 * Stores referral entries for a store, each with an email, a plan status string and an optional
 * amount; the Referrals list is null until assigned.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class StoreTaskPropertiesModel : ModelBase
    {
        public List<Referral> Referrals { get; set; }
    }

    public class Referral
    {
        public string Email { get; set; }
        public string StatusPlan { get; set; }

        public decimal? Amount { get; set; }
    }

}
