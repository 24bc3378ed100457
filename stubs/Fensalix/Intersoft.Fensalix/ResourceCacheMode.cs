// Stand-in for the Fensalix framework's ResourceCacheMode: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>
    /// Where a cached resource is kept. The cache service reads DefaultCache as disk only,
    /// MemoryCache as memory only and QuickCache as both; the image loader's names for them are
    /// None, MemoryOnly and All.
    /// </summary>
    public enum ResourceCacheMode
    {
        DefaultCache = 0,
        MemoryCache = 1,
        QuickCache = 2,

        None = DefaultCache,
        MemoryOnly = MemoryCache,
        All = QuickCache
    }
}
