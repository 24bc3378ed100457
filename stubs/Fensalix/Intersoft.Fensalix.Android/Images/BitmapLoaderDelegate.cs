// Stand-in for the Fensalix framework's image loader delegate that shows the loaded bytes in the image view: written from its callers.
using System;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    internal class BitmapLoaderDelegate : IImageLoaderDelegate
    {
        readonly ImageLoader loader;

        public BitmapLoaderDelegate(ImageLoader loader)
        {
            this.loader = loader;
        }

        public void Initializing(IImageLoaderContext context) { }

        public void Started(IImageLoaderContext context) { }

        public void Progress(IImageLoaderContext context, IResourceLoaderProgress progress) { }

        public void Completed(IImageLoaderContext context, byte[] resultData)
        {
            var imageView = context.UserData as ImageView;
            if (imageView != null && resultData != null)
                loader.LoadDirectAsync(imageView, resultData, context.PlaceholderImage, context.Settings, true, context.Url);
        }

        public void Failed(IImageLoaderContext context, Exception error) { }

        public void Canceled(IImageLoaderContext context, string reason) { }
    }
}
