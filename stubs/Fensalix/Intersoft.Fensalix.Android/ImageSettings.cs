// Stand-in for the Fensalix framework's Android image settings: written from its callers.
namespace Intersoft.Fensalix.Android
{
    public enum ImageLoadingMode
    {
        Async,
        Sync
    }

    /// <summary>How an image view shows a loaded image: rounded corners, fade-in, and the loader's cache settings.</summary>
    public class ImageSettings : ImageLoaderSettings
    {
        public float CornerRadius { get; set; }
    }
}
