/*
 * Pages through an outlet's products for an inventory view by page number, page size and query
 * text. Each result row pairs a product id and image URL with product and variant names, units in
 * stock, a price and its formatted text.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class GetProductForInventoryModuleRequest
    {
        public Guid OutletId { get; set; }
        public int PageSize { get; set; }
        public int Page { get; set; }
        public string Query { get; set; }
    }

    public class GetProductForInventoryModuleResponse
    {
        public List<ProductInventoryModel> Products { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class ProductInventoryModel
    {
        public Guid ProductId { get; set; }
        public string ResolvedImageUrl { get; set; }
        public string ProductName { get; set; }
        public string VariantName { get; set; }
        /// <summary>
        /// Stock is a double, so fractional units can be carried, while the price stays a decimal.
        /// </summary>
        public double UnitInStock { get; set; }
        public decimal Price { get; set; }
        public string PriceFormatted { get; set; }
    }
}
