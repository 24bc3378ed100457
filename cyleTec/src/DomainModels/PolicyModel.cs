/*
 * Promotion policy: whether it combines with another promotion, whether it may apply more than
 * once, and which payments it supports.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Data.ComponentModel;
namespace cyleTec.DomainModels
{
    public class PolicyModel : ModelBase
    {
        public bool CanUseWithAnotherPrmootion { get; set; }
        public bool AllowMultiple { get; set; }
		public List<SupportedPaymentModel> SupportedPaymentsModel { get; set; }
    }
}
