// Stand-in for the Fensalix framework's image picker settings: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public class ImagePickerSettings
    {
        public int ThumbnailWidth { get; set; } = 300;
        public int ThumbnailHeight { get; set; } = 300;
        public ImageResultMode ImageResultMode { get; set; } = ImageResultMode.CroppedImage;
    }
}
