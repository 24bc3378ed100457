/*
 * Holds three tax flags: tax-inclusive pricing, charging the shipping rate, and discounts that
 * exclude additional charges.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TaxSettingModel
    {
        public bool IsIncludeTaxInPrice { get; set; }

        public bool IsChargeShippingRate { get; set; }

        public bool IsDiscountExcludeAdditionalCharge { get; set; }
        
    }
}
