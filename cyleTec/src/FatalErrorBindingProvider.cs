/*
 * Binds a fatal-error screen to its view model. Three labels take the error title, message and
 * detail text, and three more take the button captions. Three buttons run the send-info, live-chat
 * and contact-us commands.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class FatalErrorBindingProvider : BindingProvider
    {
        public FatalErrorBindingProvider()
        {
            base.AddBinding("FatalErrorTitle", BindableProperties.TextProperty, "FatalErrorTitle");
            base.AddBinding("FatalErrorMessage", BindableProperties.TextProperty, "FatalErrorMessage");
            base.AddBinding("FatalErrorDetail", BindableProperties.TextProperty, "FatalErrorDetail");

            base.AddBinding("SendInfoText", BindableProperties.TextProperty, "SendInfoText");
            base.AddBinding("LiveChatText", BindableProperties.TextProperty, "LiveChatText");
            base.AddBinding("ContactUsText", BindableProperties.TextProperty, "ContactUsText");

            // Every binding in this provider uses the default mode; none is TwoWay, unlike the
            // selection bindings of the table providers.
            base.AddBinding("SendInfoButon", BindableProperties.CommandProperty, "SendInfoCommand");
            base.AddBinding("LiveChatButton", BindableProperties.CommandProperty, "LiveChatCommand");
            base.AddBinding("ContactUsButton", BindableProperties.CommandProperty, "ContactUsCommand");
        }
    }
}
