/*
 * Sets the action bar title and save button caption of the edit-profile screen from resource
 * strings on the view model.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class UserProfileBindingProvider : BindingProvider
    {
        public UserProfileBindingProvider ()
        {
            AddBinding ("ActionBar", BindableProperties.TextProperty, "Resources.EditProfileTitle");
            AddBinding ("SaveButton", BindableProperties.TextProperty, "Resources.DoneCommand");
        }
    }
}
