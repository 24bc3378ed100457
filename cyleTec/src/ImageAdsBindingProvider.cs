/*
 * Binds the ad slider to the Items collection and gives each slider item one binding, the image
 * source of its ImageView.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class ImageAdsBindingProvider : BindingProvider
    {
        public ImageAdsBindingProvider()
        {
            var bindingDescriptions = new ItemBindingDescription();
            // The path "." takes the image source from each item as a whole rather than from a
            // member of it, so every entry in Items is handed to ImageView as its image source.
            bindingDescriptions.AddBinding("ImageView",
                            BindableProperties.ImageSourceProperty,
                            ".");


            AddBinding("ViewSlider",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("ViewSlider",
                            BindableProperties.ItemTemplateBindingProperty,
                            bindingDescriptions,
                            true);
        }
    }
}
