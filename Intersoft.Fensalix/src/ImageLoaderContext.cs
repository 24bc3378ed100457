/*
 * Carries one image load's request values from the base resource context, plus a cache entry,
 * placeholder image and loader settings.
 */
using System.Threading;
namespace Intersoft.Fensalix
{
    public class ImageLoaderContext : ResourceLoaderContext, IImageLoaderContext, IResourceLoaderContext
    {
        public ImageLoaderContext()
        {
        }
        public ImageLoaderContext(string url, object userData, CancellationTokenSource cancellationToken) : base(url, userData, cancellationToken)
        {
        }
        /// <summary>
        /// Copies only the token, headers, URL and user data; Cache, PlaceholderImage and Settings
        /// keep their values.
        /// </summary>
        public void CopyFrom(IResourceLoaderContext context)
        {
            this.CancellationToken = context.CancellationToken;
            this.Headers = context.Headers;
            this.Url = context.Url;
            this.UserData = context.UserData;
        }
        /// <summary>
        /// Settable only within this assembly.
        /// </summary>
        public ResourceCacheItem Cache { get; internal set; }
        public string PlaceholderImage { get; internal set; }
        public ImageLoaderSettings Settings { get; internal set; }
    }
}
