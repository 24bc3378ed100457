/*
 * Declares the login screen's bindings in the constructor, linking named view elements to
 * view-model members and resource strings. Labels and placeholders come from Resources keys, and
 * the username, password and store fields bind two-way. Whether the store field, the login layout
 * and the outlet-selection layout are visible follows flags on the view model.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class LoginBindingProvider : BindingProvider
    {
        public LoginBindingProvider()
        {
            // The action bar and the welcome text both show the same WelcomeTitle resource.
            AddBinding("ActionBar", BindableProperties.TextProperty, "Resources.WelcomeTitle");
            AddBinding("WelcomeText", BindableProperties.TextProperty, "Resources.WelcomeTitle");
            AddBinding("LoginButton", BindableProperties.TextProperty, "Resources.LoginCommand");
            AddBinding("FacebookLoginButton", BindableProperties.TextProperty, "Resources.FacebookLoginCommand");
            AddBinding("DontHaveAccountText", BindableProperties.TextProperty, "Resources.DontHaveAccountText");
            AddBinding("RegisterButton", BindableProperties.TextProperty, "Resources.RegisterCommand");

            // Two-way, so typing updates the view model's Username as well as showing it.
            AddBinding("UsernameTextField", BindableProperties.TextProperty, "Username", mode: BindingMode.TwoWay);
            AddBinding("UsernameTextField", BindableProperties.HideKeyboardOnReturnProperty, true, true);
            // Pressing return in the username field moves focus to the element named
            // PasswordTextField.
            AddBinding("UsernameTextField", BindableProperties.NextInputFocusProperty, "PasswordTextField", true);
            AddBinding("UsernameTextField", BindableProperties.PlaceholderProperty, "Resources.UsernamePlaceHolder");

            AddBinding("PasswordTextField", BindableProperties.TextProperty, "Password", mode: BindingMode.TwoWay);
            AddBinding("PasswordTextField", BindableProperties.HideKeyboardOnReturnProperty, true, true);
            // Return in the password field runs the same LoginCommand as the login button, so a
            // user can sign in from the keyboard.
            AddBinding("PasswordTextField", BindableProperties.CommandProperty, "LoginCommand");
            AddBinding("PasswordTextField", BindableProperties.PlaceholderProperty, "Resources.PasswordPlaceHolder");

            AddBinding("StoreTextField", BindableProperties.TextProperty, "Store",mode:BindingMode.TwoWay);
            AddBinding("StoreLayout", BindableProperties.IsVisibleProperty, "StoreVisible");

            AddBinding("LoginButton", BindableProperties.CommandProperty, "LoginCommand");
            AddBinding("LoginButton", BindableProperties.HideKeyboardOnReturnProperty, true, true);

            AddBinding("RegisterButton", BindableProperties.CommandProperty, "RegisterCommand");
            AddBinding("RegisterButton", BindableProperties.HideKeyboardOnReturnProperty, true, true);

            // The login and outlet-selection layouts each follow their own flag, so the view model
            // decides which panel is shown.
            AddBinding("LoginLayout", BindableProperties.IsVisibleProperty, "LoginLayoutVisible");
            AddBinding("SelectOutletLayout", BindableProperties.IsVisibleProperty, "SelectOutletLayoutVisible");
        }
    }
}
