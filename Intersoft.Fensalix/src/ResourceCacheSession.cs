/*
 * Holds one cache session: the caller's persistence id, a fresh GUID for each instance, and
 * settings, which fall back to defaults when none are given.
 */
using System;

namespace Intersoft.Fensalix
{
    public class ResourceCacheSession : IResourceCacheSession
    {
        internal ResourceCacheSession(string id, IResourceCacheSettings settings = null)
        {
            PersistenceId = id;
            SessionId = Guid.NewGuid();
            Settings = settings ?? new ResourceCacheSettings();
        }

        internal bool IsDirty { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays null until assigned.
        /// </summary>
        internal DictionaryList<ResourceCacheItem> Items { get; set; } 
        public string PersistenceId { get; internal set; }
        public Guid SessionId { get; internal set; }
        public IResourceCacheSettings Settings { get; internal set; }
        
    }
}
