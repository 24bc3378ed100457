// Stand-in for the Fensalix framework's MediaLibrarySettings (what the media library picker lets the user pick): written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public class MediaLibrarySettings
    {
        public CameraMediaType MediaType { get; set; }
        public ImageResultMode ImageResultMode { get; set; }
    }
}
