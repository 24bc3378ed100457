using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// A resource cache service implementation that is to store the cache data on
    /// the disk, automatically purging when the capacity was exceeded.
    /// </summary>
    public class ResourceCacheService : IResourceCacheService
    {
        private ILocalStorageService StorageService
        {
            get { return ServiceProvider.GetService<ILocalStorageService>(); }
        }

        private static DateTime? ToDate(object value)
        {
            if (value == null)
                return null;

            if (value is DateTime)
                return (DateTime)value;

            DateTime result;
            return DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : (DateTime?)null;
        }

        /// <summary>
        /// Returns null for null or empty text so the caller can fall back to a fresh list. If
        /// parsing fails partway, the items read before the failure are still returned.
        /// </summary>
        private DictionaryList<ResourceCacheItem> DeserializeFromState(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }

            var items = new DictionaryList<ResourceCacheItem>();

            try
            {
                // Each entry is expected to hold Url, CacheId, Size, IsPurged and the three date
                // fields. A missing or mistyped field throws and ends the loop.
                foreach (JsonObject item in (JsonArray)SimpleJson.DeserializeObject<JsonArray>(data))
                {
                    var cacheItem = new ResourceCacheItem((item["Url"]).ToString())
                                        {
                                            CacheId = (item["CacheId"]).ToString(),
                                            Size = Convert.ToInt32((item["Size"]).ToString()),
                                            IsPurged = (bool) item["IsPurged"],
                                            LastAccessedDate = ToDate(item["LastAccessedDate"]),
                                            ExpireDate = ToDate(item["ExpireDate"]),
                                            LastModifiedDate = ToDate(item["LastModifiedDate"])
                                        };
                    items.Add(cacheItem);
                }
            }
            catch (Exception e)
            {
                Tracer.Log("Core", "Failed to deserialize from state: " + e);
            }

            // The result can be empty or partial, but it is never null once the text is non-empty.
            return items;
        }

        /// <summary>
        /// Evicts whole items, oldest access first, until the new data fits under the disk limit.
        /// Evicted items lose their disk file and their entry in the session.
        /// </summary>
        private async Task PurgeDisk(ResourceCacheSession session, int size)
        {
            int totalCacheSize = session.Items.Where(o => !o.IsPurged).Sum(o => o.Size);

            // MaxDiskCacheSize is in megabytes, so 50 gives 50 * 1048576 = 52,428,800 bytes.
            int stopSize = (session.Settings.MaxDiskCacheSize * 1048576);

            if (totalCacheSize + size <= stopSize)
            {
                return;
            }

            var items = session.Items.Where(o => !o.IsPurged).OrderBy(o => o.LastAccessedDate);

            // For example, 52,000,000 bytes cached plus 1,000,000 incoming against 52,428,800
            // gives a target of 571,200 bytes to free.
            int target = (totalCacheSize + size - stopSize), total = 0;

            if (target > 0)
            {
                foreach (ResourceCacheItem item in items)
                {
                    await RemoveFromCache(session, item.Url);

                    // The size is counted after removal, so the item that crosses the target is
                    // also evicted.
                    total += item.Size;

                    if (total > target)
                    {
                        break;
                    }
                }
            }

            Tracer.Log("Cache", "Purged: " + total);
        }

        /// <summary>
        /// Frees only in-memory data (RawData and NativeObject). The items stay in the session and
        /// their disk files remain, so they can be read back later.
        /// </summary>
        private void PurgeMemory(ResourceCacheSession session, int size)
        {
            // Zero-length data needs no room, so nothing is evicted.
            if (size == 0)
                return;

            // Only items that currently hold memory data count toward the memory limit.
            int totalCacheSize = session.Items.Where(o => (o.RawData != null || o.NativeObject != null) && !o.IsPurged).Sum(o => o.Size);

            // MaxMemoryCacheSize is also in megabytes.
            int stopSize = (session.Settings.MaxMemoryCacheSize * 1048576);

            if (totalCacheSize + size <= stopSize)
            {
                return;
            }

            // Items with no LastAccessedDate sort first and are freed before any dated item.
            var items = session.Items.Where(o => o.RawData != null || o.NativeObject != null).OrderBy(o => o.LastAccessedDate);

            int target = (totalCacheSize + size - stopSize), total = 0;

            if (target > 0)
            {
                foreach (ResourceCacheItem item in items)
                {
                    // The check runs before freeing, so items keep being freed until the running
                    // total exceeds the target.
                    if (total > target)
                    {
                        break;
                    }

                    item.RawData = null;
                    item.NativeObject = null;

                    total += item.Size;
                }
            }

            Tracer.Log("Cache", "Purged: " + total);
        }

        #region IResourceCacheService Members

        /// <summary>
        /// Gets the cached items available in the cache session.
        /// </summary>
        /// <param name="session">The cache session instance</param>
        /// <returns>The cached items</returns>
        public IList<ResourceCacheItem> GetCachedItems(IResourceCacheSession session)
        {
            return session.ToSession().Items;
        }

        /// <summary>
        /// Opens a cached session to be used by the service.  A cache session persist the data
        /// when saved using the persistence id as the file name.
        /// </summary>
        /// <param name="id">The cache session persistence id.</param>
        /// <param name="settings">The session settings to control memory and disk cache capacity</param>
        /// <returns>
        /// The cache session instance
        /// </returns>
        public async Task<IResourceCacheSession> OpenCacheSession(string id, IResourceCacheSettings settings = null)
        {
            var session = new ResourceCacheSession(id, settings);

            // The session index file is named after the persistence id, in the cache folder.
            string item = id + ".cache";

            if (StorageService.IsFileExisted(item, LocalFolderKind.Cache))
            {
                string data = await StorageService.ReadTextFileAsync(id + ".cache", LocalFolderKind.Cache);

                if (!string.IsNullOrEmpty(data))
                {
                    session.Items = DeserializeFromState(data);
                }
            }

            // This covers a missing file, empty text or an empty parse, so Items is never null
            // after opening.
            if (session.Items == null)
            {
                session.Items = new DictionaryList<ResourceCacheItem>();
            }

            return session;
        }

        /// <summary>
        /// Gets a byte array value that represents the cached resource if was existed.  A null value indicates
        /// the resource was not cached with the supplied Url key, or when the resource was expired.
        /// </summary>
        /// <param name="session">Cache session instance</param>
        /// <param name="url">The resource url to retrieve</param>
        /// <param name="lastModifiedDate">When set, check the resource with the last modified date obtained from the resource server via the loader.</param>
        /// <returns>
        /// The cached raw data, or null if the resource was not cached or expired
        /// </returns>
        public async Task<byte[]> GetCachedResource(IResourceCacheSession session, string url, DateTime? lastModifiedDate = null)
        {
            ResourceCacheItem item = GetCachedItem(session, url);

            if (item == null)
            {
                return null;
            }

            // Expired or purged entries are removed along with their disk file, so the next add
            // stores them fresh.
            if (item.IsExpired || item.IsPurged)
            {
                await RemoveFromCache(session, url);
                return null;
            }

            // A newer server date removes the entry along with its disk file, so the next add
            // stores it fresh.
            if (item.LastModifiedDate != null && lastModifiedDate != null)
            {
                if (lastModifiedDate.Value > item.LastModifiedDate)
                {
                    await RemoveFromCache(session, url);
                    return null;
                }
            }

            if (item.RawData == null && StorageService.IsFileExisted(item.CacheId, LocalFolderKind.Cache))
            {
                byte[] content = await StorageService.ReadFileAsync(item.CacheId, LocalFolderKind.Cache);

                if (content != null)
                {
                    // Memory is purged before the new data is attached, so the item being loaded
                    // cannot be freed by its own purge.
                    PurgeMemory(session.ToSession(), content.Length);
                    item.RawData = content;
                }
            }

            // Updating the access time moves the item to the back of the eviction order used by
            // both purges.
            item.LastAccessedDate = DateTime.Now;

            // Any access marks the index for saving, because the access time has changed.
            session.ToSession().IsDirty = true;

            return item.RawData;
        }

        /// <summary>
        /// Gets the cached item object.
        /// </summary>
        /// <param name="session">The cache session instance</param>
        /// <param name="url">The resource key</param>
        /// <returns>
        /// The cached item
        /// </returns>
        public ResourceCacheItem GetCachedItem(IResourceCacheSession session, string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return null;
            }

            return session.ToSession().Items.Get(url);
        }
        #endregion

        #region IResourceCacheService Members

        /// <summary>
        /// Adds a resource into the cache session with the supplied Url key according
        /// to the cache mode settings.
        /// </summary>
        /// <param name="session">The cache session instance</param>
        /// <param name="url">The resource url</param>
        /// <param name="data">The data to cache</param>
        /// <param name="ResourceCacheMode">The cache mode to check</param>
        /// <param name="lastModifiedDate">The resource last modified date</param>
        /// <param name="expiredDate">When set. indicates the expiration date of the resource</param>
        public async Task AddToCache(IResourceCacheSession session, string url, byte[] data, ResourceCacheMode ResourceCacheMode, DateTime? lastModifiedDate = null, DateTime? expiredDate = null)
        {
            // Null or empty data is ignored and leaves no entry behind.
            if (data == null || data.Length <= 0)
                return;

            ResourceCacheItem item = GetCachedItem(session, url);

            // An item already held in memory is left as it is, dates included. An item known only
            // on disk gets its dates refreshed and is written again.
            if (item != null && (item.RawData != null || item.NativeObject != null))
                return;

            bool addingNewItem = false;

            if (item == null)
            {
                item = new ResourceCacheItem(url);

                addingNewItem = true;
            }

            // Without a server date, the time of adding is used, so a later server date compares
            // as newer.
            item.LastModifiedDate = lastModifiedDate != null ? lastModifiedDate.Value : DateTime.Now;

            item.ExpireDate = expiredDate;

            item.LastAccessedDate = DateTime.Now;

            // MemoryCache keeps data only in memory, DefaultCache only on disk, and QuickCache in
            // both.
            if (ResourceCacheMode == ResourceCacheMode.MemoryCache || ResourceCacheMode == ResourceCacheMode.QuickCache)
            {
                PurgeMemory(session.ToSession(), data.Length);

                item.RawData = data;
            }

            if (ResourceCacheMode == ResourceCacheMode.DefaultCache || ResourceCacheMode == ResourceCacheMode.QuickCache)
            {
                // Disk is purged before the write, and before a new item joins the list, so the
                // item cannot evict itself.
                await PurgeDisk(session.ToSession(), data.Length);
                await StorageService.WriteFileAsync(data, item.CacheId, LocalFolderKind.Cache);
            }

            // New items join the session only after both purges, which keeps them out of the size
            // totals used for their own eviction.
            if (addingNewItem)
                session.ToSession().Items.Add(item);

            session.ToSession().IsDirty = true;
        }

        /// <summary>
        /// Removes a resource cache item from the session and deletes its cached data from disk.
        /// </summary>
        /// <param name="session">Cache session instance</param>
        /// <param name="url">The resource to remove </param>
        public async Task RemoveFromCache(IResourceCacheSession session, string url)
        {
            ResourceCacheItem item = GetCachedItem(session, url);

            if (item == null)
            {
                return;
            }

            // The delete is skipped when no file exists, as with memory-only items.
            if (StorageService.IsFileExisted(item.CacheId, LocalFolderKind.Cache))
            {
                await StorageService.DeleteFileAsync(item.CacheId, LocalFolderKind.Cache);
            }

            item.RawData = null;

            // The item is removed from the session. Callers still holding it see its data cleared.
            session.ToSession().Items.Remove(item);
            item.NativeObject = null;

            session.ToSession().IsDirty = true;
        }

        /// <summary>
        /// Clears all of the cached resource items, meaning all data will be removed.
        /// </summary>
        /// <param name="session">Cache session instance</param>
        public async Task ClearCache(IResourceCacheSession session)
        {
            // Delete failures are swallowed so that the index is still cleared and saved.
            try
            {
                foreach (ResourceCacheItem item in session.ToSession().Items)
                {
                    if (StorageService.IsFileExisted(item.CacheId, LocalFolderKind.Cache))
                    {
                        await StorageService.DeleteFileAsync(item.CacheId, LocalFolderKind.Cache);
                    }
                }
            }
            catch
            {
            }

            session.ToSession().Items.Clear();

            await SaveCacheSession(session);

            session.ToSession().IsDirty = true;
        }

        /// <summary>
        /// Save the cache session, usually will be called when close of the app is detected.
        /// </summary>
        /// <param name="session">Cache session instance</param>
        public async Task SaveCacheSession(IResourceCacheSession session)
        {
            if (session != null)
            {
                // A clean session is not written. The existing index file is then left as it is.
                if (session.ToSession().IsDirty)
                {
                    string data = SimpleJson.SerializeObject(session.ToSession().Items);
                    await StorageService.WriteTextFileAsync(data, session.PersistenceId + ".cache", LocalFolderKind.Cache);

                    // The flag is cleared only after a successful write, so a failed save is
                    // retried on the next call.
                    session.ToSession().IsDirty = false;
                }
            }
        }

        #endregion
    }
}
