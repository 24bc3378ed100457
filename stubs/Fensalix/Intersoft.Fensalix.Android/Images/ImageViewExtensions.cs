// Stand-in for the Fensalix framework's image view extensions: written from its callers (013's ImageLoader).
using Android.Graphics.Drawables;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public static class ImageViewExtensions
    {
        /// <summary>Sets the drawable; a cross-fade drawable is shown at its end state unless animate is asked.</summary>
        public static void SetImageDrawable(this ImageView imageView, Drawable drawable, bool animate)
        {
            var fading = drawable as AnimationDrawable;
            if (fading != null && !animate)
                drawable = fading.After;
            imageView.SetImageDrawable(drawable);
        }
    }
}
