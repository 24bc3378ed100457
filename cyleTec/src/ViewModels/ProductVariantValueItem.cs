/*
 * Holds one value of a product variant together with its group, that group's variant and a product
 * list that starts empty.
 */
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using cyleTec.ViewModels;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix;

namespace cyleTec.ViewModels
{
    public class ProductVariantValueItem : ModelBase
    {
        /// <summary>
        /// Variant is copied from the group's ProductVariant when constructed, so reassigning that
        /// property on the group later is not reflected here.
        /// </summary>
        public ProductVariantValueItem(string value, ProductVariantGroup variantGroup)
        {
            this.Products = new List<Product>();
            this.Value = value;
            this.Variant = variantGroup.ProductVariant;
            this.VariantGroup = variantGroup;
        }

        public ProductVariantGroup VariantGroup { get; set; }

        public string Value { get; set; }

        public ProductVariant Variant { get; set; }

        public List<Product> Products { get; set; }
    }
}
