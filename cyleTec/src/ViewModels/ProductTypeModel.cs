/*
 * Carries a product type's name, count and optional price.
 */
using System;

namespace cyleTec.ViewModels
{
    public class ProductTypeModel
    {
        public int Count { get; set; }

        /// <summary>
        /// Nullable, so a price can be absent.
        /// </summary>
        public Decimal? Price { get; set;}

        public string Name { get; set; }
    }
}
