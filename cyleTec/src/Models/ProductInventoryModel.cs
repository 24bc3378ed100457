/*
 * Carries one product row for inventory display: id, image URL, product and variant names, stock
 * count, and price in both numeric and preformatted form.
 */
using Intersoft.Fensalix.Data.Json;
using System;

namespace cyleTec.Models
{
    public class ProductInventoryModel
    {
        public Guid ProductId { get; set; }
        public string ResolvedImageUrl { get; set; }

        public string ProductName { get; set; }

        public string VariantName { get; set; }

        public int UnitInStock { get; set; }

        public decimal Price { get; set; }

        public string PriceFormatted { get; set; }
    }
}
