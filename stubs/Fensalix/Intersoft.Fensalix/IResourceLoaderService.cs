// Stand-in for the Fensalix framework's IResourceLoaderService: written from its callers.
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public interface IResourceLoaderService : IService
    {
        void CancelLoad(CancellationTokenSource cancellationToken);
        Task<byte[]> LoadResourceAsync(string url, object userData = null, IResourceLoaderDelegate loaderDelegate = null, CancellationTokenSource cancellationToken = null);
    }
}
