// Stand-in for the Fensalix framework's CameraMediaType: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public enum CameraMediaType
    {
        Image,
        Video
    }
}
