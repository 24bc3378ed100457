/*
 * Carries a single promotion external id string.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class OrderDetailPropertiesPropertyModel : ModelBase
	{
        public string PromotionExternalId { get; set; }
    }
}
