/*
 * Token type keys; Otp has the same value as WhatsappNotificationType.OTP.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct UserRequestTokenType
    {
        public const string Otp = "otp";
    }
}
