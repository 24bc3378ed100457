// Stand-in for the Fensalix framework's image view binding adapter: written from its callers (031's CustomImageViewBindingAdapter).
using Android.Widget;
using Intersoft.Fensalix.Android.BindingAdapters;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Binds the image of ImageViews of type T (ImageSource: bytes, a resource id, a bitmap or a path).</summary>
    public class ImageViewBindingAdapter<T> : BindingAdapter where T : ImageView
    {
        public ImageViewBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ImageSourceProperty);
            AddSupportedProperty(BindableProperties.ImageProperty);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new ImageViewBindingAdapterContext();
        }
    }
}
