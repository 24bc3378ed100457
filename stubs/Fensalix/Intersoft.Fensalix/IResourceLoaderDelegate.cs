// Stand-in for the Fensalix framework's IResourceLoaderDelegate: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface IResourceLoaderDelegate
    {
        void Started(IResourceLoaderContext context);
        void Progress(IResourceLoaderContext context, IResourceLoaderProgress progress);
        void Completed(IResourceLoaderContext context, byte[] resultData);
        void Failed(IResourceLoaderContext context, Exception error);
        void Canceled(IResourceLoaderContext context, string reason);
    }
}
