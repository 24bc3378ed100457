/*
 * System email template keys; ForgotPassword and ForgotPin differ only in their last word,
 * forgot_password against forgot_pin.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SystemEmailTemplate
    {
        public const string Registration = "registration";
        public const string ChangePassword = "change_password";
        public const string ForgotPassword = "forgot_password";
        public const string ForgotPin = "forgot_pin";
    }
}
