// Stand-in for the Fensalix framework's IMediaLibraryService (the device's photo library picker): written from its callers.
using System;

namespace Intersoft.Fensalix.Mobile
{
    public interface IMediaLibraryService
    {
        void ShowPicker(MediaLibrarySettings settings, Action<MediaPickerResult> resultCallback);
    }
}
