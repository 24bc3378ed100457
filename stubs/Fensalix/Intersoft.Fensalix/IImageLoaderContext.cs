// Stand-in for the Fensalix framework's IImageLoaderContext: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IImageLoaderContext : IResourceLoaderContext
    {
        ResourceCacheItem Cache { get; }
        string PlaceholderImage { get; }
        ImageLoaderSettings Settings { get; }
    }
}
