/*
 * Binds the user settings screen's action bar title and save button label to resource strings.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
	public class UserSettingsBindingProvider : BindingProvider
	{
		public UserSettingsBindingProvider()
		{
			AddBinding("ActionBar", BindableProperties.TextProperty, "Resources.EditSettingsTitle");
			AddBinding("SaveButton", BindableProperties.TextProperty, "Resources.DoneCommand");
		}
	}
}
