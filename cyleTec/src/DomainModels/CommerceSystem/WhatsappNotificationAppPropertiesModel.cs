/*
 * Extends app properties with a list of purchasable WhatsApp options, each with an id, name, price
 * and quota.
 */
using CommerceSystem = cyleTec.DomainModels.CommerceSystem;
using System.Collections.Generic;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class WhatsappNotificationAppPropertiesModel : AppPropertiesModel
    {
        public List<WhatsAppOption> WhatsAppOption { get; set; }
    }

    public class WhatsAppOption
    {
        public int Id { get; set; }
        public decimal Price { get; set; }
        public int Quota { get; set; }
        public string Name { get; set; }
    }
}
