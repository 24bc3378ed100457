/*
 * One product image, identified by Guid, with a URI and raw image bytes.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductImageModel
    {
        public Guid ProductImageId { get; set; }
        public string ProductImageUri { get; set; }
        public byte[] ProductImagePhoto { get; set; }
    }
}
