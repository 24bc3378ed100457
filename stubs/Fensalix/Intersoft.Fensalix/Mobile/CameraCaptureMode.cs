// Stand-in for the Fensalix framework's camera capture mode: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public enum CameraCaptureMode
    {
        Default,
        Photo,
        Video
    }
}
