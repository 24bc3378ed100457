/*
 * Adds to the navigation bindings an outlet selector, whose visibility, caption text and command
 * come from view-model properties, and a change-store button with its own visibility flag and
 * command.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
	public class OwnerNavigationBindingProvider : NavigationBindingProvider
	{
		public OwnerNavigationBindingProvider()
		{

			this.AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletButtonVisible");
			this.AddBinding("OutletLabel", BindableProperties.TextProperty, "OutletText");
			this.AddBinding("OutletButton", BindableProperties.CommandProperty, "SelectOutletCommand");

			this.AddBinding("ChangeStoreLayout", BindableProperties.IsVisibleProperty, "ChangeStoreVisible");
			this.AddBinding("ChangeStoreButton", BindableProperties.CommandProperty, "ChangeStoreCommand");

		}
	}
}
