/*
 * Keeps resource cache items in a list plus a lookup keyed by lowercased URL, so Get finds an item
 * whatever the case of its URL; Add and Remove update both.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    class DictionaryList<T> : List<T> where T : ResourceCacheItem
    {
        private readonly Dictionary<string, T> _dictionary = new Dictionary<string, T>();

        public new void Add(T item)
        {
            var itemId = item.Url.ToLowerInvariant();

            // A second item with the same URL replaces the lookup entry, while the list still
            // keeps both items.
            if (_dictionary.ContainsKey(itemId))
                _dictionary[itemId] = item;
            else
                _dictionary.Add(itemId, item);

            lock (((System.Collections.ICollection)this).SyncRoot)
                base.Add(item);
        }

        public new void Remove(T item)
        {
            var itemId = item.Url.ToLowerInvariant();

            if (_dictionary.ContainsKey(itemId))
                _dictionary.Remove(itemId);

            if (!Contains(item))
                return;

            lock (((System.Collections.ICollection)this).SyncRoot)
                base.Remove(item);
        }

        public T Get(string url)
        {
            url = url.ToLowerInvariant();

            // Returns null when no item was added under this URL.
            return _dictionary.ContainsKey(url) ? _dictionary[url] : null;
        }
    }
}
