/*
 * Holds one point-redemption entry: the points required, the reward quantity, and the product by
 * both id and name.
 */
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductPointEgalmeza : EntityBase
    {
        public int RequiredPoint { get; set; }

        public int RewardQuantity { get; set; }

        public Guid ProductId { get; set; }

        public string ProductName { get; set; }
    }
}
