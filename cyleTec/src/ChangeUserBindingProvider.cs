/*
 * Binds the change-user view to its view model on top of the user list bindings from
 * UserSettingBindingProvider, whose constructor runs first. Phones also get name, date and time
 * labels.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the ChangeUser view.
	/// </summary>
	public class ChangeUserBindingProvider : UserSettingBindingProvider
    {
        public ChangeUserBindingProvider()
        {
			// The device kind is checked once, at construction; on any other kind these three
			// labels get no binding.
			if(ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone)
				{
			AddBinding("NameLabel", TextProperty, "CurrentUser.FullName");
			AddBinding("DateLabel", TextProperty, "Date");
			AddBinding("TimeLabel", TextProperty, "Time");
				}

			AddBinding("TextLabel", TextProperty, "TitleText");
			AddBinding("CurrentUserLayout", IsVisibleProperty, "CurrentUserVisible");
			AddBinding("CloseButton", IsVisibleProperty, "CloseVisible");
			AddBinding("StoreImage", ImageSourceProperty, "StoreImage");
			AddBinding("StoreLogoImage", ImageSourceProperty, "StoreLogo");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
			// The path walks from CurrentUser through UserPropertiesModel to ClockedInTime.
			AddBinding("ClockInLabel", TextProperty, "CurrentUser.UserPropertiesModel.ClockedInTime");
			AddBinding("UserImage", ImageSourceProperty, "CurrentUserImage");
            AddBinding("ClockOutButton", CommandProperty, "ClockOutCommand");
        }
    }
}
