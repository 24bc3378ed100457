/*
 * One product line in a register shift's stock summary: product id, quantity, name, variant and
 * combo texts, prices and descriptive fields. Quantity is a double while all prices are decimal.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterShiftStockModel
    {
        public RegisterShiftStockModel()
        {

        }

        /// <summary>
        /// Copies only ProductId from product, so product must not be null; OrderType, Vendor,
        /// ProductType and the price fields keep their defaults, null or zero.
        /// </summary>
        public RegisterShiftStockModel(Product product, double quantity, string productName, string variant, string combo)
        {
            this.ProductId = product.ProductId;
            this.Quantity = quantity;
            ProductName = productName;
            ProductVariant = variant;
            Comboset = combo;
        }

        public string OrderType { get; set; }

        public Guid ProductId { get; set; }

        public double Quantity { get; set; }

        public string ProductName { get; set; }
        public string ProductVariant { get; set; }
        public string Comboset { get; set; }

        public decimal Price { get; set; }
        public decimal OriginalPrice { get; set; }

        public string Vendor { get; set; }

        public string ProductType { get; set; }
        public decimal TotalPrice { get; set; }

    }
}
