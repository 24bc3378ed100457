/*
 * Settings for a buy-and-get promotion. The required side names a collection, product type or
 * product, a quantity and the MustBuySameProdut flag. The reward side names what is given, how
 * many and a numeric RewardType. PropertiesModel supplies the inherited day, time and customer
 * checks.
 */
using System;
using cyleTec.DomainModels;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels
{
    public class BuyGetProperty : PropertiesModel
    {
        public Guid RequiredCollection { get; set; }
        public Guid RequiredProductType { get; set; }
        public bool MustBuySameProdut { get; set; }
        public Guid RequiredProduct { get; set; }
        public int RequiredQuantity { get; set; }
        public Guid RewardProduct { get; set; }
        public Guid RewardProductType { get; set; }
        public Guid RewardCollection { get; set; }
        public int RewardQuantity { get; set; }
        public int RewardType { get; set; }
    }
}
