// Stand-in for the Fensalix framework's IImageLoaderService: written from its callers.
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public interface IImageLoaderService : IService
    {
        void ClearCacheSession();
        void SaveCacheSession();
        void Configure(ImageLoaderGlobalSettings settings);
        IResourceCacheSession GetImageLoaderCacheSession();
        void CancelLoad(CancellationTokenSource cancellationToken);
        Task<byte[]> LoadImageAsync(string url, string placeHolderImage, object userData = null, IImageLoaderDelegate loaderDelegate = null, ImageLoaderSettings loaderSettings = null, CancellationTokenSource cancellationToken = null);
    }
}
