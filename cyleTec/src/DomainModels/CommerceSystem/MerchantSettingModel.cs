/*
 * Holds one merchant's credentials for a payment category, with extra Properties kept as a single
 * string.
 */
using CoreSystem = cyleTec.DomainModels.CommerceSystem;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class MerchantSettingModel : Intersoft.AppFramework.Models.ModelBase
     {
        public string MerchantId { get; set; }

        public string MerchantKey { get; set; }

        public string Category { get; set; }

        public string Properties { get; set; }
    }
}
