/*
 * Request pairing a BannerPhoto string and a BannerImageUrl with a StoreId Guid, none of them
 * validated here.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UploadBannerImageParameter
    {
        public string BannerPhoto { get; set; }
        public string BannerImageUrl { get; set; }
        public Guid StoreId { get; set; }
    }
}
