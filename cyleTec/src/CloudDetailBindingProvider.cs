/*
 * Binds a detail dialog's description text and its three command buttons, with each section's
 * divider line and layout sharing one visibility flag.
 */
using Intersoft.Fensalix;
using cyleTec.Resources;

namespace cyleTec
{
    public class CloudDetailBindingProvider : BindingProvider
    {
        public CloudDetailBindingProvider()
        {
            // The line and the layout share OrderVisible, so the separator shows or hides together
            // with its section.
            AddBinding("OrderLine", BindableProperties.IsVisibleProperty, "OrderVisible");
            AddBinding("OrderLayout", BindableProperties.IsVisibleProperty, "OrderVisible");
            AddBinding("ChannelLine", BindableProperties.IsVisibleProperty, "ChannelVisible");
            AddBinding("ChannelLayout", BindableProperties.IsVisibleProperty, "ChannelVisible");

            AddBinding("DescriptionLabel", BindableProperties.TextProperty, "Description");
            AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            AddBinding("OrderButton", BindableProperties.CommandProperty, "OrderCommand");
            AddBinding("ChannelButton", BindableProperties.CommandProperty, "ChannelCommand");
        }
    }
}
