/*
 * Input for adding a product: name, price, SKU, category, description, stock and shipping fields.
 * It also takes one image, given as a URI and raw bytes, plus an optional list of further
 * ProductImageModel images.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class AddProductParameter
    {
        public string ProductImageUri { get; set; }
        public byte[] ProductImagePhoto { get; set; }
        public string ProductName { get; set; }
        public decimal ProductPrice { get; set; }
        public string SKU { get; set; }
        public string ProductCategory { get; set; }
        public string ProductDescription { get; set; }
        public int Stock { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave IsActive or TrackInventory unset as null rather than
        /// false.
        /// </summary>
        public bool? IsActive { get; set; }
        public int AlertAtStock { get; set; }
        public int Weight { get; set; }
        public string ShippingUnit { get; set; }
        public bool? TrackInventory { get; set; }
        public List<ProductImageModel> Images { get; set; }
    }
}
