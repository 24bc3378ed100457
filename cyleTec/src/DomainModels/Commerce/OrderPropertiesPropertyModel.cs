/*
 * Order-level promotion data: promotion type, a payment promo flag, partner name and id, and the
 * promotion's external id.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Services.Connectivities;

namespace cyleTec.DomainModels.Commerce
{
	public class OrderPropertiesPropertyModel : ModelBase
	{
        public string PromotionType { get; set; }
        public bool IsPaymentPromo { get; set; }
        public string PartnerPromoName { get; set; }
        public string PartnerId { get; set; }
        public string PromotionExternalId { get; set; }
    }
}
