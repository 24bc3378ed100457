/*
 * Pairs a product image Guid with a URL string.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ChannelImage
    {
        public Guid ProductImageId { get; set; }
        public string Url { get; set; }
    }
}
