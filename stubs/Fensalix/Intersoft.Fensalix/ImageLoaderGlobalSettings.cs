// Stand-in for the Fensalix framework's ImageLoaderGlobalSettings: written from its callers.
namespace Intersoft.Fensalix
{
    public class ImageLoaderGlobalSettings
    {
        public ImageLoaderGlobalSettings()
        {
            MaxDiskCacheSize = 80;
            MaxMemoryCacheSize = 40;
        }

        /// <summary>In megabytes.</summary>
        public int MaxDiskCacheSize { get; set; }
        /// <summary>In megabytes.</summary>
        public int MaxMemoryCacheSize { get; set; }
    }
}
