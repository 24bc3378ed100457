/*
 * Binds a table view of users: rows show first name, user image with a placeholder, friendly role
 * as detail and a clock-in marker; selection, edit actions and taps go back through view-model
 * commands and properties.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the UserSetting view.
	/// </summary>
	public class UserSettingBindingProvider : BindingProvider
    {
        public UserSettingBindingProvider()
        {
			ItemBindingDescription itemBinding = new ItemBindingDescription()
			{
				DisplayMemberPath = "FirstName",
				ImageMemberPath = "UserImage",
				ImagePlaceholder = "item_placeholder.png",
				DetailMemberPath = "FriendlyRole"
			};
			// IsClockIn is read from each user item, not from the view model.
			itemBinding.AddBinding("ClockInStatus", IsVisibleProperty, "IsClockIn");

			AddBinding("TableView", ItemsSourceProperty, "Items");
			AddBinding("TableView", ItemTemplateBindingProperty, itemBinding);
			AddBinding("TableView", EditActionCommandProperty, "EditActionCommand");
			AddBinding("TableView", SelectedCommandProperty, "SelectedCommand");
            AddBinding("TableView", SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
			AddBinding("TableView", SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
        }
    }
}
