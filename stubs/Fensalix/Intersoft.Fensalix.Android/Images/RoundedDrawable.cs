// Stand-in for the Fensalix framework's rounded-corner bitmap drawable: written from its callers.
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public class RoundedDrawable : BitmapDrawable
    {
        public RoundedDrawable(Bitmap bitmap, float cornerRadius, Rect bounds, ImageView.ScaleType scaleType)
            : base(bitmap)
        {
            CornerRadius = cornerRadius;
            ImageBounds = bounds;
            ScaleType = scaleType;
        }

        public float CornerRadius { get; private set; }

        public Rect ImageBounds { get; private set; }

        public ImageView.ScaleType ScaleType { get; private set; }
    }
}
