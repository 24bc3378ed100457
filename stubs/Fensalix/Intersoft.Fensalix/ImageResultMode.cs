// Stand-in for the Fensalix framework's ImageResultMode enumeration: written from its callers (form metadata, 035's view models
// with only `using Intersoft.Fensalix;`, and 013's CameraService, which reads CapturedImage/CroppedImage/Both), so it is in Intersoft.Fensalix.
namespace Intersoft.Fensalix
{
    public enum ImageResultMode
    {
        Data, ImageData, Path, CapturedImage, CroppedImage, Both
    }
}
