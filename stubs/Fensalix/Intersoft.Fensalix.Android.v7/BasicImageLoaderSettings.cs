// Stand-in for the Fensalix framework's v7 list image loader settings (copied onto each row image's loader settings): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public class BasicImageLoaderSettings
    {
        public bool AnimateOnLoad { get; set; }

        public CacheExpirationPolicy CacheExpirationPolicy { get; set; }

        public bool CacheToDisk { get; set; } = true;

        public bool CacheToMemory { get; set; } = true;
    }
}
