// Stand-in for the Fensalix framework's ResourceCacheItem: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>One cached resource; CacheId names its file in the cache folder.</summary>
    public class ResourceCacheItem
    {
        public ResourceCacheItem()
        {
        }

        public ResourceCacheItem(string url)
        {
            Url = url;
            CacheId = Guid.NewGuid().ToString("N");
        }

        public string Url { get; set; }
        public string CacheId { get; set; }
        public int Size { get; set; }
        public bool IsPurged { get; set; }
        public DateTime? LastAccessedDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime? LastModifiedDate { get; set; }

        private byte[] rawData;

        /// <summary>The bytes held in memory; setting them records their size.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public byte[] RawData
        {
            get { return rawData; }
            set
            {
                rawData = value;
                if (value != null)
                    Size = value.Length;
            }
        }

        /// <summary>A platform object made from the bytes (a bitmap), kept in memory only.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public object NativeObject { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool IsExpired
        {
            get { return ExpireDate != null && ExpireDate.Value < DateTime.Now; }
        }
    }
}
