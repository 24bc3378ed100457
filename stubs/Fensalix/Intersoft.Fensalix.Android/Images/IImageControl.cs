// Stand-in for the Fensalix framework's image control interface (a control that holds an ImageView): written from its callers.
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public interface IImageControl
    {
        ImageView GetImageView();
    }
}
