/*
 * Binds a re-login form: email and password feed the view model, and login and close run its
 * commands.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the Relogin view.
	/// </summary>
	public class ReloginBindingProvider : BindingProvider
    {
        public ReloginBindingProvider()
        {
            // OneWayToSource copies typed text into the view model; the view model cannot fill the
            // fields.
            AddBinding("PasswordEditText", TextProperty, "Password", BindingMode.OneWayToSource);
			AddBinding("EmailEditText", TextProperty, "Email", BindingMode.OneWayToSource);
            AddBinding("LoginButton", CommandProperty, "LoginCommand");
			AddBinding("CloseButton", CommandProperty, "CloseCommand");
		}
    }
}
