// Stand-in for the Fensalix framework's IResourceCacheSettings: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IResourceCacheSettings
    {
        /// <summary>In megabytes.</summary>
        int MaxDiskCacheSize { get; }
        /// <summary>In megabytes.</summary>
        int MaxMemoryCacheSize { get; }
    }
}
