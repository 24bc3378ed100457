// Stand-in for the Fensalix framework's media picker result: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    /// <summary>What the camera or picker gave: the image bytes (and the edited ones), a path, or that it was cancelled.</summary>
    public class MediaPickerResult
    {
        public MediaPickerResult(bool isCancelled)
        {
            IsCancelled = isCancelled;
        }

        public MediaPickerResult(byte[] imageData)
        {
            ImageData = imageData;
        }

        public MediaPickerResult(byte[] imageData, byte[] editedImageData)
        {
            ImageData = imageData;
            EditedImageData = editedImageData;
        }

        public MediaPickerResult(object source)
        {
            Source = source;
        }

        public bool IsCancelled { get; private set; }
        public byte[] ImageData { get; private set; }
        public byte[] EditedImageData { get; private set; }
        public object Source { get; private set; }
    }
}
