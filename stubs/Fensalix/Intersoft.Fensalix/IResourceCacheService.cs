// Stand-in for the Fensalix framework's IResourceCacheService: written from its callers.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public interface IResourceCacheService : IService
    {
        IList<ResourceCacheItem> GetCachedItems(IResourceCacheSession session);
        Task<IResourceCacheSession> OpenCacheSession(string id, IResourceCacheSettings settings = null);
        Task<byte[]> GetCachedResource(IResourceCacheSession session, string url, DateTime? lastModifiedDate = null);
        ResourceCacheItem GetCachedItem(IResourceCacheSession session, string url);
        Task AddToCache(IResourceCacheSession session, string url, byte[] data, ResourceCacheMode ResourceCacheMode, DateTime? lastModifiedDate = null, DateTime? expiredDate = null);
        Task RemoveFromCache(IResourceCacheSession session, string url);
        Task ClearCache(IResourceCacheSession session);
        Task SaveCacheSession(IResourceCacheSession session);
    }
}
