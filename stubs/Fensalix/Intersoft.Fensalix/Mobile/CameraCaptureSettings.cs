// Stand-in for the Fensalix framework's camera capture settings: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public class CameraCaptureSettings
    {
        public CameraCaptureMode CaptureMode { get; set; }
        public bool AllowEditing { get; set; }
        public int ThumbnailWidth { get; set; }
        public int ThumbnailHeight { get; set; }
        public ImagePickerSettings ImageSettings { get; set; }

        public ImagePickerSettings GetImageSettings()
        {
            return ImageSettings ?? new ImagePickerSettings();
        }
    }
}
