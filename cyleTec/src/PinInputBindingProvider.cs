/*
 * Three PIN entry providers, each extending the one before: the base wires a numeric keypad, PIN
 * display, caption, user image and close and change-user buttons; the next adds an OTP request
 * button; the last adds four digit labels.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the PinInput view.
	/// </summary>
	public class PinInputBindingProvider : BindingProvider
    {
        public PinInputBindingProvider()
        {
			AddBinding("UserImage", ImageSourceProperty, "ImageUrl");
			AddBinding("UserNameLabel", TextProperty, "Name");

			// Button0 through Button9 all run AddNumberCommand, told apart by the integer i passed
			// as parameter; for example Button7 passes 7.
			for (int i = 0; i <= 9; i++)
			{
				AddBinding("Button" + i, CommandProperty, "AddNumberCommand");
				AddBinding("Button" + i, CommandParameterProperty, i);
			}

			AddBinding("ButtonOk", CommandProperty, "ButtonOKCommand");
			AddBinding("ButtonDelete", CommandProperty, "ButtonDeleteCommand");
			AddBinding("PinLabel", TextProperty, "PIN");
			AddBinding("CaptionLabel", TextProperty, "Title");
			AddBinding("CloseButton", IsVisibleProperty, "CloseVisible");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
			AddBinding("ChangeUserButton", IsVisibleProperty, "ChangeUserVisible");
			AddBinding("ChangeUserButton", CommandProperty, "ChangeUserCommand");
		}
	}

	public class UserPinInputBindingProvider : PinInputBindingProvider
	{
		public UserPinInputBindingProvider()
		{
			AddBinding("PinLabel", TextProperty, "PIN");
			AddBinding("RequestOtpButton", CommandProperty, "OtpCommand");
			AddBinding("RequestOtpButton", IsVisibleProperty, "OtpVisible");
		}
	}

	public class ChangeUserPinInputBindingProvider : UserPinInputBindingProvider
	{
		public ChangeUserPinInputBindingProvider()
		{
			// Binds Pin1 to Pin4, one label per view-model property of the same name.
			for (int i = 1; i <= 4; i++)
			{
				AddBinding("Pin" + i, TextProperty, "Pin" + i);
			}
		}
	}
}
