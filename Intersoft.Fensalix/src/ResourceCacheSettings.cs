/*
 * Supplies cache size limits that default to 80 for disk and 40 for memory; only this assembly can
 * change them.
 */
namespace Intersoft.Fensalix
{
    public class ResourceCacheSettings : IResourceCacheSettings
    {
        public ResourceCacheSettings()
        {
            MaxDiskCacheSize = 80;
            MaxMemoryCacheSize = 40;
        }

        public int MaxDiskCacheSize { get; internal set; }
        public int MaxMemoryCacheSize { get; internal set; }
    }
}
