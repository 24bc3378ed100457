// Stand-in for the Fensalix framework's Android UI attached properties: written from its callers.
namespace Intersoft.Fensalix.Android
{
    /// <summary>Values the framework attaches to views: the image loader task in progress, delayed binding, image settings.</summary>
    public static class UIProperties
    {
        public static readonly BindableProperty AsyncLoaderProperty = new BindableProperty("AsyncLoader", typeof(object));
        public static readonly BindableProperty DelayBindingProperty = new BindableProperty("DelayBinding", typeof(object));
        public static readonly BindableProperty ImageSettingsProperty = new BindableProperty("ImageSettings", typeof(ImageSettings));
    }
}
