// Stand-in for the Fensalix framework's IImageLoaderDelegate: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface IImageLoaderDelegate
    {
        void Initializing(IImageLoaderContext context);
        void Started(IImageLoaderContext context);
        void Progress(IImageLoaderContext context, IResourceLoaderProgress progress);
        void Completed(IImageLoaderContext context, byte[] resultData);
        void Failed(IImageLoaderContext context, Exception error);
        void Canceled(IImageLoaderContext context, string reason);
    }
}
