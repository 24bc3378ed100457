// Stand-in for the Fensalix framework's ImageLoaderSettings: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public class ImageLoaderSettings
    {
        public ImageLoaderSettings()
        {
            CacheToDisk = true;
            CacheToMemory = true;
        }

        public bool CacheToDisk { get; set; }
        public bool AnimateOnLoad { get; set; }
        public bool CacheToMemory { get; set; }
        public bool ForceLoad { get; set; }
        public bool ForceLoadDiskCache { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DateTime? CacheExpireDate { get; set; }
        public CacheExpirationPolicy CacheExpirationPolicy { get; set; }
    }
}
