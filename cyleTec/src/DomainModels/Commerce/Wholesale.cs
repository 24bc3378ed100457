/*
 * Adds a minimum quantity and a long price to PriceBookProductPropertiesModel.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class Wholesale : PriceBookProductPropertiesModel
    {
        public int MinQuantity { get; set; }
        public long Price { get; set; }
    }
}
