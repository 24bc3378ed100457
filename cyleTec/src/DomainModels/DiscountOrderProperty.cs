/*
 * Order-level discount settings: a threshold price and a discount type string, plus the inherited
 * checks.
 */
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels
{
    public class DiscountOrderProperty : PropertiesModel
    {
        public decimal RequiredPrice { get; set; }
        public string DiscountType { get; set; }
    }
}
