/*
 * Sets the action bar title and save button caption of the change-password screen from resource
 * strings on the view model.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class ChangePasswordBindingProvider : BindingProvider
    {
        public ChangePasswordBindingProvider()
        {
            AddBinding("ActionBar", BindableProperties.TextProperty, "Resources.ChangePasswordTitle");
            AddBinding("SaveButton", BindableProperties.TextProperty, "Resources.DoneCommand");
        }
    }
}
