// Stand-in for the Fensalix framework's v7 image loader service (the Android image loader with a cache its owner can trim): written from its callers (036/037 product and modifier lists).
using System;
using System.Collections.Generic;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7.Services
{
    /// <summary>
    /// Loads through the Android part's image loader and remembers each image source it was asked for, so that the
    /// owner can drop the oldest. It holds that loader rather than deriving from it, so the apps see one ImageLoader
    /// class with members of its own.
    /// </summary>
    public class ImageLoader : IDisposable
    {
        readonly Dictionary<string, object> imageCaches = new Dictionary<string, object>();
        readonly List<string> order = new List<string>();
        readonly Intersoft.Fensalix.Android.ImageLoader loader;

        public ImageLoader()
        {
            loader = new Intersoft.Fensalix.Android.ImageLoader();
        }

        public ImageLoader(ImageSettings settings)
        {
            loader = new Intersoft.Fensalix.Android.ImageLoader(settings);
        }

        /// <summary>The image sources loaded, by key (oldest first in load order).</summary>
        public Dictionary<string, object> ImageCaches
        {
            get { return imageCaches; }
        }

        public void LoadAsync(ImageView imageView, object imageSource, string imagePlaceholder, ImageLoaderSettings imageLoaderSettings)
        {
            var key = imageSource as string;
            if (!string.IsNullOrEmpty(key) && !imageCaches.ContainsKey(key))
            {
                imageCaches[key] = imageSource;
                order.Add(key);
            }
            loader.LoadAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings);
        }

        public void Dispose()
        {
            loader.Dispose();
            imageCaches.Clear();
            order.Clear();
        }

        /// <summary>Forgets the given number of the oldest cached sources.</summary>
        public void TrimImageCaches(int count)
        {
            for (var i = 0; i < count && order.Count > 0; i++)
            {
                imageCaches.Remove(order[0]);
                order.RemoveAt(0);
            }
        }
    }
}
