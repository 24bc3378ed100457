/*
 * Product discount settings: the collection, product type or product to buy, the quantity, whether
 * it must be the same product, and a discount type string.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels
{
    public class DiscountProductProperty : PropertiesModel
    {
        public Guid RequiredCollection { get; set; }
        public Guid RequiredProductType { get; set; }
        public bool MustBuySameProdut { get; set; }
        public Guid RequiredProduct { get; set; }
        public int RequiredQuantity { get; set; }
        public string DiscountType { get; set; }
	}
    
}
