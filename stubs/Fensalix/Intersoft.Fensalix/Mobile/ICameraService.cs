// Stand-in for the Fensalix framework's camera service interface: written from its callers.
using System;

namespace Intersoft.Fensalix.Mobile
{
    public interface ICameraService : IMobileComponentService
    {
        void Capture(CameraCaptureMode mode, Action<MediaPickerResult> resultCallback);
        void Capture(CameraCaptureSettings settings, Action<MediaPickerResult> resultCallback);
    }
}
