/*
 * Binds a screen with four state layouts (initial, loading, failed and success), each shown by its
 * own view-model flag. It also binds the titles and descriptions for each state, the loading text,
 * and the action buttons.
 */
using Intersoft.Fensalix;
using cyleTec.Resources;

namespace cyleTec
{
    public class CorruptBindingProvider : BindingProvider
    {
        public CorruptBindingProvider()
        {
            // The four layouts have independent flags, so which ones are visible depends entirely
            // on how the view model sets them; nothing here makes them exclusive.
            AddBinding("InitialLayout", BindableProperties.IsVisibleProperty, "InitialVisible");
            AddBinding("LoadingLayout", BindableProperties.IsVisibleProperty, "LoadingVisible");
            AddBinding("FailedLayout", BindableProperties.IsVisibleProperty, "FailedVisible");
            AddBinding("SuccessLayout", BindableProperties.IsVisibleProperty, "SuccessVisible");

            AddBinding("Title", BindableProperties.TextProperty, "TitleText");
            AddBinding("Description", BindableProperties.TextProperty, "Description");
            AddBinding("FailedTitle", BindableProperties.TextProperty, "FailedTitle");
            AddBinding("FailedDescription", BindableProperties.TextProperty, "FailedDescription");
            AddBinding("SuccessTitle", BindableProperties.TextProperty, "SuccessTitle");
            AddBinding("SuccessDescription", BindableProperties.TextProperty, "SuccessDescription");
            AddBinding("LoadingText", BindableProperties.TextProperty, "LoadingText");

            AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            AddBinding("ChatFailedButton", BindableProperties.CommandProperty, "ChatFailedCommand");
            AddBinding("ChatSuccessButton", BindableProperties.CommandProperty, "ChatSuccessCommand");
            AddBinding("SendDataButton", BindableProperties.CommandProperty, "SendDataCommand");
            AddBinding("LogoutButton", BindableProperties.CommandProperty, "LogoutCommand");
            // A second logout button, named for the failed state, runs the same LogoutCommand, so
            // logging out works from either place.
            AddBinding("FailedLogoutButton", BindableProperties.CommandProperty, "LogoutCommand");
        }
    }
}
