/*
 * Binds the video ad view's item collection to the Items property of its binding source.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class VideoAdsBindingProvider : BindingProvider
    {
        public VideoAdsBindingProvider()
        {
                AddBinding("VideoView",
                BindableProperties.ItemsSourceProperty,
                "Items");
            }
    }
}
