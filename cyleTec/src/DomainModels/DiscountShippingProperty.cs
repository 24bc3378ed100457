/*
 * Shipping discount settings: an optional minimum price, a carrier, that carrier's service names
 * and a discount type string.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels;
using Intersoft.Fensalix.Data.ComponentModel;
namespace cyleTec.DomainModels
{
    public class DiscountShippingProperty : PropertiesModel
    {
        public decimal? RequiredPrice { get; set; }
        public Guid RequiredShippingCarrier { get; set; }
        public List<string> ShippingCarrierServices { get; set; }
        public string DiscountType { get; set; }
    }
}
