/*
 * Binds the shift-opening screen: NameLabel shows Name, ProfileImage loads from PhotoUrl, and
 * ChangeUserButton runs ChangeUserCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class OpenShiftBindingProvider : BindingProvider
    {
        public OpenShiftBindingProvider()
        {
            this.AddBinding("NameLabel", BindableProperties.TextProperty, "Name");
            this.AddBinding("ChangeUserButton", BindableProperties.CommandProperty, "ChangeUserCommand");

            this.AddBinding("ProfileImage", BindableProperties.ImageSourceProperty, "PhotoUrl");
        }
    }
}
